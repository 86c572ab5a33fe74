/*
 * Declares setCommWord, which lets a caller pass one string to an implementer.
 */
namespace Selvetix.Finance.WinUI.Account
{
    interface IRecRemark
    {
        void setCommWord(string w);
    }
}
