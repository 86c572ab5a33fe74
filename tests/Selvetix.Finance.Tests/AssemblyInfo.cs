using Xunit;

// 各测试类共用数据库文件和业务层的静态缓存，不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]
