/*
 * Reports errors to the user through a modal Windows Forms warning box that always shows one fixed
 * message.
 */
using System.Windows;
using System.Windows.Forms;

namespace Mirror
{
    public class GoferTools
    {
        public GoferTools()
        {

        }

        public void HandleError(string e)
        {
            // The argument e does not appear in the dialog, which blocks until OK is clicked.
            MessageBox.Show("An error occurred in Mirror. This error might not be serious, so you can continue working.", "Mirror Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }
}
