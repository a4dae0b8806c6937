/*
 * Wraps MessageBox.Show in static helpers that pair a message and caption from mMessengeBox with
 * an OK button and an icon, and return the DialogResult to the caller.
 */
using System.Windows.Forms;
using System;

namespace PrintGPLX.Config.DialogConfig
{
    class myDialogs
    {

        public static DialogResult dialogShowError_Insert()
        {
            return MessageBox.Show(mMessengeBox.ERROR_INSERT, mMessengeBox.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult dialogShowSuccess_Insert()
        {
            return MessageBox.Show(mMessengeBox.SUCCESS_INSERT, mMessengeBox.SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult dialogShowSuccess_Delete()
        {
            return MessageBox.Show(mMessengeBox.SUCCESS_DELETE, mMessengeBox.SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Uses the Error icon, whereas the insert failure above uses Warning.
        /// </summary>
        public static DialogResult dialogShowError_Delete()
        {
            return MessageBox.Show(mMessengeBox.ERROR_DELETE, mMessengeBox.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult dialogNullValues()
        {
            return MessageBox.Show(mMessengeBox.MESSENGER_NULL, mMessengeBox.NULL, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows "Lỗi : " followed by the exception's Message, with no caption and the default OK
        /// button; ex must not be null, because its Message is read directly.
        /// </summary>
        public static DialogResult DialogException(Exception ex)
        {
            return MessageBox.Show("Lỗi : "+ex.Message);
        }
    }
}
