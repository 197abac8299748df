/*
 * Shows the wait cursor on a form for the life of a using block and restores the default cursor on
 * dispose.
 */
using System;
using System.Windows.Forms;

namespace PMDesktop
{
    public class WaitingCursor : IDisposable
    {
        Form  ownerForm;

        public WaitingCursor(Form  mainForm)
        {
            ownerForm = mainForm;
            ownerForm.Cursor = Cursors.WaitCursor;
            
        }

        
        void IDisposable.Dispose()
        {

            ownerForm.Cursor = Cursors.Default;

        }

    }
}
