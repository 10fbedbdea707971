/*
 * Reports a record's validation results and points the user to the field at fault. A record
 * carries three lists: Errors, AcceptableErrors and Corrections. ValidateDoc shows the first
 * non-empty list of the first two and returns whether the user agreed to save, or shows
 * corrections only as information. GetErrorMessages turns messages into lines through the tab's
 * label table, and GetControl maps a field name to a control through the Birth, Marriage or Death
 * control table; the focus methods use it to move the cursor, with a two-step search for
 * further-child cards.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace DRADALIX
{
    public partial class Form1
    {
        #region validate

        /// <summary>
        /// Only one list is reported per call: errors hide acceptable errors, and both hide
        /// corrections. In read mode the box shows only OK, so the method returns false whenever
        /// either error list is non-empty; in write mode No is the default and only Yes returns
        /// true. msgHeader1 follows "Formularz " and must end with a space; msgHeader2 comes before
        /// the colon and must start with one.
        /// </summary>
        private bool ValidateDoc(OfficeBMDDoc doc, bool read, string msgHeader1, string msgHeader2)
        {
            if (doc.Errors.Count > 0)
            {
                string msg = "Formularz " + msgHeader1 + "zawiera błędy:" + Environment.NewLine + Environment.NewLine +
                    GetErrorMessages(doc.Errors, doc.GetType()) +
                    (read ? string.Empty : (Environment.NewLine + "Czy chcesz zapisać formularz jako roboczy (jego wysyłka nie będzie możliwa, dopóki błędy nie zostaną poprawione)?"));

                DialogResult result = MessageBox.Show(msg,
                    string.Empty,
                    read ? MessageBoxButtons.OK : MessageBoxButtons.YesNo,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button2);

                return result == DialogResult.Yes;
            }

            if (doc.AcceptableErrors.Count > 0)
            {
                string msg = "Formularz " + msgHeader1 + "zawiera błędy uznaniowe:" + Environment.NewLine + Environment.NewLine +
                    GetErrorMessages(doc.AcceptableErrors, doc.GetType()) +
                    (read ? string.Empty : (Environment.NewLine + "Czy chcesz zapisać formularz?"));

                DialogResult result = MessageBox.Show(msg,
                    string.Empty,
                    read ? MessageBoxButtons.OK : MessageBoxButtons.YesNo,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button2);

                return result == DialogResult.Yes;
            }

            // Corrections never stop a save: they are shown for information, and the method
            // returns true.
            if (doc.Corrections.Count > 0)
            {
                string msg = "Wykonane zostały korekty automatyczne" + msgHeader2 + ":" + Environment.NewLine + Environment.NewLine +
                    GetErrorMessages(doc.Corrections, doc.GetType());

                MessageBox.Show(msg);
            }

            return true;
        }

        /// <summary>
        /// Overload for a list covering several forms: ask gives Yes/No with No as the default,
        /// otherwise OK and a false result; headerText comes before the colon. An empty list
        /// returns true with no message.
        /// </summary>
        private bool ValidateDoc(Collection<ErrorMessage> errors, Type t, bool ask, string headerText)
        {
            if (errors.Count > 0)
            {
                string msg = "Formularze zawierają błędy" + headerText + ":" + Environment.NewLine + Environment.NewLine +
                    GetErrorMessages(errors, t) + (ask ? (Environment.NewLine + "Czy chcesz zapisać formularze?") : string.Empty);

                DialogResult result = MessageBox.Show(msg,
                    string.Empty,
                    ask ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button2);

                return result == DialogResult.Yes;
            }

            return true;
        }

        private bool ValidateDoc(OfficeBMDDoc doc, bool read)
        {
            // Both headers are empty, so the messages read as for the single main card.
            return this.ValidateDoc(doc, read, string.Empty, string.Empty);
        }

        /// <summary>
        /// Errors are searched first, and acceptable errors only when no error names a field with a
        /// control; with neither, focus stays where it was.
        /// </summary>
        private void FocusOnInvalidControl(OfficeBMDDoc doc)
        {
            if (doc.Errors.Count > 0)
            {
                Control c = this.GetControl(doc.Errors, doc.GetType());
                if (c != null)
                {
                    c.Focus();
                    return;
                }
            }

            if (doc.AcceptableErrors.Count > 0)
            {
                Control c = this.GetControl(doc.AcceptableErrors, doc.GetType());
                if (c != null)
                {
                    c.Focus();
                    return;
                }
            }
        }

        private void FocusOnInvalidControl(Collection<ErrorMessage> errors, Type t)
        {
            if (errors.Count > 0)
            {
                Control c = this.GetControl(errors, t);
                if (c != null)
                {
                    c.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// For a further child, each message is tried first on the child's panel, then on the main
        /// card; in the second case the navigation button's click handler runs, with null
        /// arguments, before that control is focused. The first message that resolves ends the
        /// method; if no error resolves, acceptable errors are tried the same way.
        /// </summary>
        private void FocusOnPluralBirthControl(Birth doc, int ind)
        {
            if (doc.Errors.Count > 0)
            {
                Control c;
                Control c2;
                foreach (ErrorMessage em in doc.Errors)
                {
                    c = this.pluralBirthControls[ind].GetControl(em.FieldName);
                    if (c != null)
                    {
                        c.Focus();
                        return;
                    }

                    //pola, których nie ma w kontrolkach porodu wielokrotnego, wskazujemy na głównym formularzu
                    c2 = this.GetControl(em.FieldName, doc.GetType());
                    if (c2 != null)
                    {
                        this.birthPrevNextButton_Click(null, null);
                        c2.Focus();
                        return;
                    }
                }
            }

            if (doc.AcceptableErrors.Count > 0)
            {
                Control c;
                Control c2;
                foreach (ErrorMessage em in doc.AcceptableErrors)
                {
                    c = this.pluralBirthControls[ind].GetControl(em.FieldName);
                    if (c != null)
                    {
                        c.Focus();
                        return;
                    }

                    //pola, których nie ma w kontrolkach porodu wielokrotnego, wskazujemy na głównym formularzu
                    c2 = this.GetControl(em.FieldName, doc.GetType());
                    if (c2 != null)
                    {
                        this.birthPrevNextButton_Click(null, null);
                        c2.Focus();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the control of the first message whose field name maps to a Control in the table
        /// for docType. Empty names, lookups giving null or a non-control, and any type other than
        /// Birth, Marriage or Death are skipped, so the result can be null.
        /// </summary>
        private Control GetControl(Collection<ErrorMessage> errors, Type docType)
        {
            foreach (ErrorMessage em in errors)
            {
                if (!string.IsNullOrEmpty(em.FieldName))
                {
                    object control = null;

                    if (docType.Equals(typeof(Birth)))
                        control = this.birthFieldControls[em.FieldName];
                    else if (docType.Equals(typeof(Marriage)))
                        control = this.marriageFieldControls[em.FieldName];
                    else if (docType.Equals(typeof(Death)))
                        control = this.deathFieldControls[em.FieldName];


                    if (control is Control)
                        return control as Control;
                }
            }

            return null;
        }

        /// <summary>
        /// Single-field form of the lookup above: null for an empty name, an unknown type or a
        /// table entry that is not a Control.
        /// </summary>
        private Control GetControl(string fieldName, Type docType)
        {
            if (!string.IsNullOrEmpty(fieldName))
            {
                object control = null;

                if (docType.Equals(typeof(Birth)))
                    control = this.birthFieldControls[fieldName];
                else if (docType.Equals(typeof(Marriage)))
                    control = this.marriageFieldControls[fieldName];
                else if (docType.Equals(typeof(Death)))
                    control = this.deathFieldControls[fieldName];


                if (control is Control)
                    return control as Control;
            }

            return null;
        }

        /// <summary>
        /// For example, a message "wrong value" on a field whose label holds a line break, such as
        /// "Data" and "urodzenia" on two lines, gives "Pole 'Data urodzenia': wrong value" and a
        /// newline. Messages without a field name or label are dropped. If none remain, the fixed
        /// notice about fields the user cannot edit is returned, so the box is never left blank.
        /// </summary>
        private string GetErrorMessages(Collection<ErrorMessage> errors, Type docType)
        {
            string s = string.Empty;

            foreach (ErrorMessage em in errors)
            {
                string fieldLabel = null;

                if (!string.IsNullOrEmpty(em.FieldName))
                {
                    object newFieldLabel = null;

                    if (docType.Equals(typeof(Birth)))
                        newFieldLabel = this.birthFieldLabels[em.FieldName];
                    else if (docType.Equals(typeof(Marriage)))
                        newFieldLabel = this.marriageFieldLabels[em.FieldName];
                    else if (docType.Equals(typeof(Death)))
                        newFieldLabel = this.deathFieldLabels[em.FieldName];

                    if (newFieldLabel != null)
                        fieldLabel = newFieldLabel.ToString().Replace(Environment.NewLine, " ");
                }

                if (!string.IsNullOrEmpty(fieldLabel))
                    s = s + "Pole '" + fieldLabel + "': " + em.Message + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(s))
                return "Błędy w polach niemożliwych do edycji przez użytkownika. Zapisz formularz, aby je automatycznie poprawić." + Environment.NewLine;

            return s;
        }
        #endregion validate
    }
}
