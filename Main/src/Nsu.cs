/*
 * Registers a callback with Wst that shows Srs.Jo as a popup only when it receives 1.
 */
using System;
using System.Windows.Forms;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    class Nsu
    {
        internal void RegisterPopup()
        {
            Wst.Register(p =>
            {
                if(p!=1) return;
                WindowHelper.Popup(Srs.Jo);
            });
        }
    }
}
