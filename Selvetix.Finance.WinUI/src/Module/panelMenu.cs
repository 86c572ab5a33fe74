/*
 * Paints a panel whose background colour is read from the skin setting on each paint, except in
 * the designer.
 */
namespace Selvetix.Finance.WinUI.Module
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Selvetix.Finance.WinUI.Framework;

    internal sealed class panelMenu : Panel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!base.DesignMode)
            {
                // Expects four comma-separated integers, taken in order as alpha, red, green and
                // blue.
                string[] strArray = Config.SkinBackgroundColor.Split(new char[] { ',' });
                base.BackColor = Color.FromArgb(int.Parse(strArray[0]), int.Parse(strArray[1]), int.Parse(strArray[2]), int.Parse(strArray[3]));
            }
        }
    }
}
