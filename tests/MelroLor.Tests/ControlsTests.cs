/*
 * Drives the till's WinForms dialogs through the Ui helper, which shows a form, clicks buttons by
 * control name and finds controls, then checks what each dialog leaves behind: the cash-tip form's
 * row in EXPENSES_TBL, the on-screen keyboard's value, the answers of message boxes and the number
 * pad's result.
 */
using System;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using MelroLor.SharedObjects.Managment;
using Xunit;

namespace MelroLor.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void CashTipTypedOnTheKeypadIsBookedUnderTheCashTipsSection()
        {
            // Emptied first so that the single-row check below sees only the tip booked here.
            TestDatabase.Run("DELETE FROM EXPENSES_TBL");
            using (var form = new AddTIPS())
            {
                Ui.Show(form);
                foreach (var key in new[] { "btn1", "btn2", "btndot", "btn5" }) Ui.Click(form, key);
                Assert.Equal("12.5", Ui.Find<TextBox>(form, "txtTipAmount").Text);

                Ui.Click(form, "btnCash");

                Assert.False(form.Visible);
            }
            var rows = DatabaseManager.ExecuteSelectStatement("SELECT EXPENSES_ID, EXP_VALUE, TRANS_TYPE FROM EXPENSES_TBL");
            Assert.Single(rows.Rows);
            // A cash tip is booked with EXPENSES_ID 99999, the id these checks take for the cash
            // tips section.
            Assert.Equal(99999, Convert.ToInt32(rows.Rows[0]["EXPENSES_ID"]));
            Assert.Equal(12.5m, Convert.ToDecimal(rows.Rows[0]["EXP_VALUE"]));
        }

        [Fact]
        public void OnScreenKeyboardReturnsWhatWasTypedOnlyWhenConfirmed()
        {
            using (var keyboard = new Keyboard("Flat "))
            {
                Ui.Show(keyboard);
                // Shift makes the B a capital, and the backspace removes the X, so the text
                // becomes "Flat B1 2"; value stays at the initial text until OK is pressed.
                foreach (var key in new[] { "btnSHIFT", "btnB", "btn1", "btnX", "btn<-", "btnSPACE", "btn2" }) Ui.Click(keyboard, key);
                Assert.Equal("Flat ", keyboard.value);

                Ui.Click(keyboard, "btnOK");

                Assert.Equal(DialogResult.OK, keyboard.DialogResult);
                Assert.Equal("Flat B1 2", keyboard.value);
            }
            // Cancel keeps the text the keyboard was opened with, even after a key was typed.
            using (var keyboard = new Keyboard("kept"))
            {
                Ui.Show(keyboard);
                Ui.Click(keyboard, "btnA");
                Ui.Click(keyboard, "btnCANCEL");
                Assert.Equal("kept", keyboard.value);
            }
        }

        [Fact]
        public void MessageBoxesReturnTheAnswerGiven()
        {
            bool yes = false;
            // AnswerDialogs runs the action, answers each message box with the given result and
            // returns the texts of the boxes shown.
            var shown = Ui.AnswerDialogs(() => yes = MessageManager.ShowYesNoMessageBox("Delete it?"), DialogResult.Yes);
            Assert.True(yes);
            Assert.Equal(new[] { "Delete it?" }, shown);
            Assert.Equal(new[] { "Saved" }, Ui.AnswerDialogs(() => MessageBox.Show("Saved")));
        }

        [Fact]
        public void NumberPadHidesTheDotAndClosesOnEnterOnlyWhenAsked()
        {
            using (var pad = new NumericKeyBoard { DisableDotInput = true, InitialText = "" })
            {
                Ui.Show(pad);
                Assert.False(Ui.Find<Control>(pad, "btn.").Enabled);
                foreach (var key in new[] { "btn4", "btn2", "btnENTER" }) Ui.Click(pad, key);
                Assert.Equal("42", pad.FinalInputString);
                // Without CloseOnEnter, Enter stores the typed text but leaves the pad open.
                Assert.Equal(DialogResult.None, pad.DialogResult);

                pad.CloseOnEnter = true;
                Ui.Click(pad, "btnENTER");
                Assert.Equal(DialogResult.OK, pad.DialogResult);
            }
        }
    }
}
