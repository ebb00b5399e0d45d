/*
 * Wraps MessageBox.Show so every dialog shares one configurable title, with a fixed icon and
 * button set for each kind of dialog. It also turns known English error texts into localized
 * messages. ShowErrorEventMessageBox looks the incoming text up in a table of message-to-key pairs
 * that is built on first use, reads the matching "Error." resource through IZResourceManager, and
 * shows the result as an error box. All state is static: the title, the ShowErrorMessages switch
 * and the lookup table are shared by every caller.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace IZLocalization
{
    /// <summary>
    /// IZErrorManager bietet Service um Fehlern aus der IZ anzuzeigen
    /// </summary>
    public class IZErrorManager
    {
        /// <summary>
        /// Shared by every Show... method through MessageBoxTitle, so changing it affects every
        /// dialog opened afterwards.
        /// </summary>
        static string s_strMessageBoxTitle = "InfoZoom";
        /// <summary>
        /// Only ShowErrorEventMessageBox checks this switch; the other Show... methods display
        /// their dialog regardless of it.
        /// </summary>
        static bool s_fShowErrorMessages = true;

        /// <summary>
        /// Titel des Dialogs. (Default = "InfoZoom")
        /// </summary>
        /// <remarks>
        /// Dieser Titel wird in allen Dialogen der InfoZoomKomponente angezeigt.
        /// </remarks>
        public static string MessageBoxTitle { set { s_strMessageBoxTitle = value; } get { return s_strMessageBoxTitle; } }


        /// <summary>
        /// Zeigt Fehlermeldungen an (true) oder nicht
        /// </summary>
        public static bool ShowErrorMessages { get { return s_fShowErrorMessages; } set { s_fShowErrorMessages = value; } }

        /// <summary>
        /// zeigt einen Error Dialog
        /// </summary>
        public static void ShowErrorMessageBox(string _strMessage)
        {
            // Hand gives the error icon; OK is the only button, so no DialogResult is passed back.
            MessageBox.Show(
                _strMessage,
                MessageBoxTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }


        /// <summary>
        /// zeigt einen Error Dialog
        /// </summary>
        public static void ShowErrorMessageBox(IWin32Window _wnd, string _strMessage)
        {
            // Passing _wnd as owner makes the dialog modal to that window.
            MessageBox.Show(_wnd, _strMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }


        /// <summary>
        /// zeigt einen Information Dialog
        /// </summary>
        public static void ShowInformationMessageBox(string _strMessage)
        {
            // Asterisk gives the information icon, with the same OK-only layout as the error box.
            MessageBox.Show(_strMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        /// <summary>
        /// zeigt einen Information Dialog
        /// </summary>
        public static void ShowInformationMessageBox(IWin32Window _wnd, string _strMessage)
        {
            MessageBox.Show(_wnd, _strMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }



        /// <summary>
        /// zeigt einen Exclamation Dialog
        /// </summary>
        public static void ShowExclamationMessageBox(string _strMessage)
        {
            // Exclamation gives the warning icon.
            MessageBox.Show(_strMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        }


        /// <summary>
        /// zeigt einen Exclamation Dialog
        /// </summary>
        public static void ShowExclamationMessageBox(IWin32Window _wnd, string _strMessage)
        {
            MessageBox.Show(_wnd, _strMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        }



        /// <summary>
        /// zeigt einen Exclamation && Question Dialog
        /// </summary>
        public static DialogResult ShowExclamationWithQuestionMessageBox(string _strMessage)
        {
            // With YesNo buttons the caller tests the returned DialogResult for Yes or No.
            return MessageBox.Show(_strMessage, MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

        }


        /// <summary>
        /// zeigt einen Exclamation && Question Dialog
        /// </summary>
        public static DialogResult ShowExclamationWithQuestionMessageBox(IWin32Window _wnd, string _strMessage)
        {
            return MessageBox.Show(_wnd, _strMessage, MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

        }


        /// <summary>
        /// zeigt einen Question Dialog
        /// </summary>
        public static DialogResult ShowQuestionMessageBox(string _strMessage)
        {
            // Same buttons as the warning question, but with the question-mark icon.
            return MessageBox.Show(_strMessage, MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        }


        /// <summary>
        /// zeigt einen Question Dialog
        /// </summary>
        public static DialogResult ShowQuestionMessageBox(IWin32Window _wnd, string _strMessage)
        {
            return MessageBox.Show(_wnd, _strMessage, MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        }





        /// <summary>
        /// Shows a localized error dialog for a known error text. Example: "Invalid formula." maps
        /// to the key InvalidFormula, so the resource "Error.InvalidFormula" is shown; any text not
        /// in the table falls back to "Error.OperationFailed".
        /// </summary>
        public static void ShowErrorEventMessageBox(string _strMessage)
        {

            // Returning here suppresses only this kind of dialog; nothing is recorded instead.
            if (!ShowErrorMessages) return;

            // Fallback German text, kept if the lookup or the resource read throws before
            // strMessage is reassigned.
            string strMessage = "Es ist ein allgemeiner Fehler aufgetreten!";

            try
            {
                // null means the text is not in the table; this includes a null _strMessage, whose
                // lookup throws and is caught in GetShowErrorEventMessageKey.
                string strKey = GetShowErrorEventMessageKey(_strMessage);
                if (strKey == null)
                    strMessage = IZResourceManager.GetString("Error.OperationFailed");
                else
                    strMessage = IZResourceManager.GetString("Error." + strKey);
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed here so the dialog still appears, carrying the fallback
                // text.
                string s = ex.Message;
            }

            ShowErrorMessageBox(strMessage);
        }


        /// <summary>
        /// Maps exact English message texts to resource key suffixes; it stays null until the first
        /// lookup builds it.
        /// </summary>
        internal static Hashtable m_htShowErrorEventMessage = null;

        internal static string GetShowErrorEventMessageKey(string _strShowEventErrorMessage)
        {
            // Built on first use and reused for every later lookup.
            if (m_htShowErrorEventMessage == null) CreateShowErrorEventMessageHashtable();

            string strValue = null;

            try
            {
                // Hashtable returns null for a missing key, and a null key throws
                // ArgumentNullException, which is caught below, so both cases end as null.
                strValue = m_htShowErrorEventMessage[_strShowEventErrorMessage] as string;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }

            return strValue;
        }




        /// <summary>
        /// Keys compare as exact, case-sensitive strings, so the incoming text must match character
        /// for character. Several texts share one key; for example, the Insert and Delete range
        /// messages both map to EntireRowsColumns. Add throws on a repeated text, so each message
        /// may appear only once, and calling this again replaces the whole table.
        /// </summary>
        internal static void CreateShowErrorEventMessageHashtable()
        {
            m_htShowErrorEventMessage = new Hashtable();
            m_htShowErrorEventMessage.Add(@"IRange.Insert must be performed on entire rows or entire columns.", "EntireRowsColumns");
            m_htShowErrorEventMessage.Add(@"IRange.Delete must be performed on entire rows, entire columns or an entire worksheet.", "EntireRowsColumns");
            m_htShowErrorEventMessage.Add(@"Operation is not valid for a partial merged cell.", "PartialMergedCell");
            m_htShowErrorEventMessage.Add(@"Operation can only be performed on rows or columns.", "OnlyOnRowsColumns");
            m_htShowErrorEventMessage.Add(@"Invalid formula.", "InvalidFormula");
            m_htShowErrorEventMessage.Add(@"Too many fonts.", "TooManyFonts");
            m_htShowErrorEventMessage.Add(@"Too many formats.", "TooManyFormats");
            // The braces are compared as literal characters here, not treated as a placeholder.
            m_htShowErrorEventMessage.Add(@"Formula length cannot exceed {0} characters.", "FormulaLength");
            m_htShowErrorEventMessage.Add(@"Invalid cell formula.", "InvalidFormula");
            m_htShowErrorEventMessage.Add(@"Unable to perform operation on merged cells.", "MergedCells");
            m_htShowErrorEventMessage.Add(@"Operation is invalid for array formulas.", "ArrayFormulas");
            m_htShowErrorEventMessage.Add(@"Invalid number format.", "InvalidNumberFormat");
            m_htShowErrorEventMessage.Add(@"Active cell range must be a single cell.", "RangeMustBeSingleCell");
            m_htShowErrorEventMessage.Add(@"Operation is not valid for entire rows or columns.", "InvalidEntireRowsColumns");
            m_htShowErrorEventMessage.Add(@"Operation is valid only for rows or columns.", "OnlyOnRowsColumns");
            m_htShowErrorEventMessage.Add(@"Operation is valid only for single cells.", "RangeMustBeSingleCell");
            m_htShowErrorEventMessage.Add(@"Operation is valid only for single columns.", "SingleColumns");
            m_htShowErrorEventMessage.Add(@"Operation is valid only for single rows.", "SingleRows");
            m_htShowErrorEventMessage.Add(@"Insert would force values beyond worksheet bounds.", "InsertBeyondBounds");
            m_htShowErrorEventMessage.Add(@"Command Manager cannot execute until current execution is finished.", "UntilCurrentExecution");
        }

    }
}
