// Example: a form with a text box and a TipPointer owned by it. The TipPointer's icon sits to the
// right of the text box, and its tip shows under the icon while the mouse is over the icon.
using System;
using System.Drawing;
using System.Windows.Forms;

using quadaTec.Controls.TipPointer;

namespace TipPointerExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form { Text = "TipPointer example", ClientSize = new Size(400, 150) };
            TextBox txtName = new TextBox { Location = new Point(20, 30), Width = 200 };
            form.Controls.Add(txtName);

            // The owning control must be on the form first: the TipPointer joins its parent.
            TipPointer tipPointer = new TipPointer();
            tipPointer.OwingControl = txtName;
            tipPointer.TipText = "Type your name here.";
            tipPointer.TipIconOrientation = TipIconOrientation.Right;
            // The control's own help image is a blank placeholder in this repository.
            tipPointer.IconImage = SystemIcons.Question.ToBitmap();
            tipPointer.IconSizeMode = PictureBoxSizeMode.Zoom;

            Application.Run(form);
        }
    }
}
