/*
 * Declares selectDateCallBack, which hands implementers an array of DateTime values.
 */
using System;

namespace Selvetix.Finance.WinUI.Module
{
    interface IDateSelect
    {
        void selectDateCallBack(DateTime[] t);
    }
}
