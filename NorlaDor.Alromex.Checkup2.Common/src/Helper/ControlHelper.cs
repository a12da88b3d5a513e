using System;
using System.Linq;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    /// <summary>
    /// Finds the program's open windows.
    /// </summary>
    public static class ControlHelper
    {
        #region Methods

        /// <summary>
        /// The first open form of the given type (or a type derived from it), or null when none is
        /// open.
        /// </summary>
        public static Form GetForm(Type formType)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(formType.IsInstanceOfType);
        }

        #endregion
    }
}
