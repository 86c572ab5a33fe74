/*
 * Holds a category ID paired with its parent ID, set together by the constructor.
 */
namespace Selvetix.Finance.BusinessFacade {
    /// <summary>
    /// 只用于记住合并的分类的相关ID
    /// </summary>
    public struct CateIDAndParentID {
        public string cateID;
        public string parentID;
        public CateIDAndParentID(string _cateId, string _parentId) {
            cateID = _cateId;
            parentID = _parentId;
        }
    }
}
