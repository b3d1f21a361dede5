/*
 * Validates WinForms text box and combo box input against a length limit or a numeric range,
 * returning the result through an out parameter and colouring the control red on failure and black
 * on success. Each numeric overload trims the text, parses it for its type, then checks minValue
 * <= value <= maxValue; a parse error, an overflow or an out-of-range value all give false. The
 * TextBox checks also move focus to the failing box, while the ComboBox checks only change colour.
 * The overloads differ only in the numeric type, chosen by the types of the maximum and minimum
 * arguments.
 */
using System;
using System.Linq;

namespace SolteVio.Help
{
    class InputValueValidCheck
    {
        /// <summary>
        /// Trims trailing NUL characters and spaces, but not leading ones, and fails when the rest
        /// is longer than maxLenght; for "abc  " with a limit of 3 the out text is "abc" and the
        /// check passes. The out text holds the trimmed string even when the check fails, and stays
        /// null only if reading the box throws.
        /// </summary>
        static public bool CheckStringValid(System.Windows.Forms.TextBox textBox, int maxLenght,out string text)
        {
            text = null;
            try
            {
                text = textBox.Text.TrimEnd( '\0',' ');
                if (text == null)
                { return true; }
                if (text.Length > maxLenght)
                {
                    textBox.ForeColor = System.Drawing.Color.Red;
                    textBox.Select();
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception while reading or trimming the text is treated as invalid, with the
                // same red mark and focus as an over-long string.
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
                return false;
            }
            // Reached only when the length fits, so a box marked red earlier turns black again.
            textBox.ForeColor = System.Drawing.Color.Black;
            return true;
        }

        /// <summary>
        /// Sets value to minValue first, so a text that fails to parse leaves value at minValue,
        /// while a parsed but out-of-range number is kept: with range 1 to 100, "150" gives false
        /// with value 150 and "abc" gives false with value 1.
        /// </summary>
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, System.Int32 maxValue, System.Int32 minValue, out Int32 value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                // Convert.ToInt32 reads the text with the current culture; an empty box throws
                // FormatException and a number past Int32's range throws OverflowException, both
                // caught below as failures.
                value = System.Convert.ToInt32(textValue);
                // Both bounds are inclusive: a value equal to minValue or maxValue passes.
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                // Select moves focus to the failing box so the user can correct it.
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                // Success resets the colour to black, clearing a red mark left by an earlier
                // failed check.
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        /// <summary>
        /// UInt32 version of the same check; value starts at minValue and keeps a parsed
        /// out-of-range number, as above.
        /// </summary>
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, System.UInt32 maxValue, System.UInt32 minValue, out UInt32 value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                // A negative text such as "-1" overflows the unsigned type and is caught as a
                // failure.
                value = System.Convert.ToUInt32(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, System.UInt16 maxValue, System.UInt16 minValue, out UInt16 value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                // Texts above 65535 overflow UInt16 and fail before the range check is reached.
                value = System.Convert.ToUInt16(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, System.Byte maxValue, System.Byte minValue, out Byte value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                // Only 0 to 255 parse as a Byte; "256" throws OverflowException and fails.
                value = System.Convert.ToByte(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, System.UInt64 maxValue, System.UInt64 minValue, out UInt64 value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                // Negative texts overflow the unsigned type and fail.
                value = System.Convert.ToUInt64(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }

        /// <summary>
        /// Float version; the text is parsed with Single.Parse rather than Convert, which also
        /// throws FormatException on an empty box.
        /// </summary>
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, float maxValue, float minValue, out float value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                value = System.Single.Parse(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }

        /// <summary>
        /// Double version with the same culture rules; value keeps the parsed number when it is out
        /// of range.
        /// </summary>
        static public bool CheckTextBoxValueValid(System.Windows.Forms.TextBox textBox, double maxValue, double minValue, out double value)
        {
            value = minValue;
            string textValue = textBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                value = System.Convert.ToDouble(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                     ifContinue = true;
                }
            }
            catch(Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
                textBox.Select();
            }
            else
            {
                textBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        /// <summary>
        /// Unlike the TextBox overloads, a failure only colours the combo box red and does not move
        /// focus. The editable text is checked, so a typed value counts as well as a selected item.
        /// </summary>
        static public bool CheckComboBoxValueValid(System.Windows.Forms.ComboBox comboBox, double maxValue, double minValue, out double value)
        {
            value = minValue;
            string textValue = comboBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                value = System.Convert.ToDouble(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                comboBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                comboBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        /// <summary>
        /// Int32 counterpart of the combo box check; a parse failure leaves value at minValue.
        /// </summary>
        static public bool CheckComboBoxValueValid(System.Windows.Forms.ComboBox comboBox, Int32 maxValue, Int32 minValue, out Int32 value)
        {
            value = minValue;
            string textValue = comboBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                value = System.Convert.ToInt32(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                comboBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                comboBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
        /// <summary>
        /// UInt16 counterpart; negative or above-65535 texts fail in the conversion.
        /// </summary>
        static public bool CheckComboBoxValueValid(System.Windows.Forms.ComboBox comboBox, System.UInt16 maxValue, System.UInt16 minValue, out UInt16 value)
        {
            value = minValue;
            string textValue = comboBox.Text.Trim();
            bool ifContinue = false;
            try
            {
                value = System.Convert.ToUInt16(textValue);
                if ((value > maxValue) || (value < minValue))
                {
                    ifContinue = false;
                }
                else
                {
                    ifContinue = true;
                }
            }
            catch (Exception)
            {
                ifContinue = false;
            }
            if (!ifContinue)
            {
                comboBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                comboBox.ForeColor = System.Drawing.Color.Black;
            }
            return ifContinue;
        }
    }
}
