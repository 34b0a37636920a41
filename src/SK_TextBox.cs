/*
 * A text box that keeps paging, Home/End and up/down keystrokes for itself.
 */
using System.Windows.Forms;

namespace PelraVio {
    /// <summary>
    /// A specialized kind of text box that allows 
    /// the user to move around within the box using the keyboard.
    /// </summary>
    class SK_TextBox : TextBox {
        /// <summary>
        /// Treats the paging, Home/End and Up/Down keys as input keys.
        /// </summary>
        /// <param name="keyData">the key pressed</param>
        /// <returns>OK to move around</returns>
        protected override bool IsInputKey(Keys keyData) {
            // Returning true sends these keys to the control's key events instead of letting the
            // form use them for navigation. Other keys keep the base behavior.
            switch (keyData) {
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }
    }
}
