/*
 * A radio button that keeps paging, Home/End and up/down keystrokes for itself.
 */
using System.Windows.Forms;

namespace PelraVio {
    /// <summary>
    /// A specialized kind of radio button that supports keyboard operation.
    /// </summary>
    class SK_RadioButton : RadioButton {
        /// <summary>
        /// Treats the paging, Home/End and Up/Down keys as input keys.
        /// </summary>
        /// <param name="keyData">the key pressed</param>
        /// <returns>OK to move</returns>
        protected override bool IsInputKey(Keys keyData) {
            // Returning true hands these keys to this control's key events instead of the default
            // arrow-key movement between controls. Other keys keep the base behavior.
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
