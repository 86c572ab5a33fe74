/*
 * Declares Search, which hands implementers a RecordSearchSelect from the DataAccess namespace.
 */
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.WinUI.Account
{
    interface IRecSearch
    {
        void Search(RecordSearchSelect select);
    }
}
