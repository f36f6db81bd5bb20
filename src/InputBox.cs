/*
 * A modal text prompt. A showInputBox overload sets the message and default text, then blocks in
 * ShowDialog. After it returns, the caller reads returnData and InputDialogResult. Only the OK
 * path fills returnData and sets OK.
 */
using System;
using System.Windows.Forms;

namespace ExtremeCatalog
{
    public partial class InputBox : Form
    {
        public string returnData;
        public DialogResult InputDialogResult = DialogResult.Cancel;
        public InputBox()
        {
            InitializeComponent();
        }
        public void showInputBox()
        {
            ShowDialog();
        }
        public void showInputBox(string msg)
        {
            InputBoxMessage.Text = msg;
            ShowDialog();
        }
        public void showInputBox(string msg, string defaultData)
        {
            // A null message keeps the prompt text set in the designer.
            if(msg!=null)
            InputBoxMessage.Text = msg;
            InputBoxtextBox.Text = defaultData;
            ShowDialog();
        }
        private void InputBoxOKbutton_Click(object sender, EventArgs e)
        {
            returnData = InputBoxtextBox.Text;
            InputDialogResult = DialogResult.OK;
            Close();
        }

        private void InputBoxCancelbutton_Click(object sender, EventArgs e)
        {
            // Does not call Close. The button's DialogResult of Cancel is what ends the modal
            // dialog.
            InputDialogResult = DialogResult.Cancel;
        }
    }
}
