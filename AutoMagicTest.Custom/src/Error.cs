/*
 * Ties one input control and its description control to a validation rule supplied through events,
 * and registers itself with an ErrorManager. Validation runs when the input control raises
 * Validating, or when called directly or through the manager. Validating handlers fill in the
 * outcome, the message becomes the description's tooltip, and Validated handlers get a copy. The
 * two controls are then recoloured unless VirtualMode is on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoMagicTest.Custom
{
    public class Error
    {
        private Color _inputBackColor;
        private Color _descriptionForeColor;

        public event ErrorFieldValidatingHandler Validating;

        public event ErrorFieldValidatedHandler Validated;

        public ErrorManager Manager { get; private set; }

        public Control InputControl { get; private set; }

        public Control DescriptionControl { get; private set; }

        public bool VirtualMode { get; set; }

        public Error(ErrorManager manager, Control inputControl, Control descriptionControl)
        {
            Manager = manager;
            manager.ErrorFields.Add(this);

            InputControl = inputControl;
            inputControl.Validating += InputControlValidating;
            // Colours are captured once here and put back whenever the field turns valid, so
            // colours set on the controls later are overwritten.
            _inputBackColor = inputControl.BackColor;

            _descriptionForeColor = descriptionControl.ForeColor;
            DescriptionControl = descriptionControl;

            VirtualMode = false;
        }

        public bool Validate()
        {
            ErrorValidatingArgs validatingArgs;

            validatingArgs = new ErrorValidatingArgs();

            // All handlers share one args object, so the last handler to set IsValid or Message
            // decides. With no handler the field is valid and has an empty message.
            if (Validating != null)
            {
                Validating(validatingArgs);
            }

            Manager.ToolTip.SetToolTip(DescriptionControl, validatingArgs.Message);

            if (Validated != null)
            {
                Validated(new ErrorValidatedArgs(validatingArgs));
            }

            if (!VirtualMode)
            {
                if (validatingArgs.IsValid)
                {
                    InputControl.BackColor = _inputBackColor;
                    DescriptionControl.ForeColor = _descriptionForeColor;
                }
                else
                {
                    InputControl.BackColor = Manager.ErrorBackColor;
                    DescriptionControl.ForeColor = Manager.ErrorForeColor;
                }
            }

            return validatingArgs.IsValid;
        }

        /// <summary>
        /// e.Cancel is never set, so focus leaves the control even when the value is invalid.
        /// </summary>
        private void InputControlValidating(object sender, CancelEventArgs e)
        {
            Validate();
        }
    }
}
