/*
 * Declares bindCateAfterAdd, which receives a new category name with its CateIDAndParentID.
 */
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 用于添加分类，添加分类成功后，父节点刷新
    /// </summary>
    public interface ICateAdd
    {
        void bindCateAfterAdd(string newName, CateIDAndParentID idInfo);
    }
}
