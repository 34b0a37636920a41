/*
 * A button that keeps paging, Home/End and up/down keystrokes for itself.
 */
using System.Windows.Forms;

namespace PelraVio {
    /// <summary>
    /// A specialized kind of button that supports keyboard operation.
    /// </summary>
    class SK_Button : Button {
        /// <summary>
        /// Treats the paging, Home/End and Up/Down keys as input keys.
        /// </summary>
        /// <param name="keyData">the key pressed</param>
        /// <returns>OK to move</returns>
        protected override bool IsInputKey(Keys keyData) {
            // Returning true sends these keys to the button's key events rather than to form
            // navigation. Any other key falls back to the base rule.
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
