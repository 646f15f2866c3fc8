/*
 * Drives the screening, classification, statistics and sort dialogs on template "Parts list"
 * (TabID and TableID 1). It checks what they show and what they write back to InputTable,
 * OutputTable and TabName. Each test seeds rows with Exec, works the controls by name, answers
 * message boxes through Answer, then reads the stored row back. Several tests also read the second
 * template's row to show that a save touches only the template it was opened on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
    public class DialogTests : Ui
    {
        /// <summary>
        /// Reads the six filter columns of one input item of TabID 1; Single throws unless exactly
        /// one such row exists.
        /// </summary>
        object[] Filter(string item)
        {
            return Exec("select Operator1, Value1, Condition, Operator2, Value2, FilterResult from InputTable where TabID = 1 and InRecName = '" + item + "'").Single();
        }

        [Fact]
        public void ScreeningListsTheInputItemsAndLoadsTheStoredFilter()
        {
            // Seeds a filter on Quantity; by the assertions below, operator code 1 loads as ">", 5
            // as "<", and condition 1 as the And choice.
            Exec("update InputTable set Operator1 = 1, Value1 = '10', Condition = 1, Operator2 = 5, Value2 = '20' where InRecName = 'Quantity'");
            var form = Show(new FormScreening(), "Parts list");
            var list = Get<ListBox>(form, "lstData");
            // Each input item is listed as its name with its type in brackets, so index 2 is
            // Quantity and index 3 is Weight.
            Assert.Equal(new[] { "Code[Text]", "Name[Text]", "Quantity[Number]", "Weight[Number]" }, list.Items.Cast<string>());
            list.SelectedIndex = 2;
            Assert.Equal(new[] { ">", "10", "<", "20" }, new[] { "comboConditionsFirst", "txtConditionsFirst", "comboConditionsSecond", "txtConditionsSecond" }.Select(c => Get<Control>(form, c).Text));
            Assert.True(Get<RadioButton>(form, "rdoAnd").Checked);
            // Name loads with the None choice checked and the second operator box disabled.
            list.SelectedIndex = 1;
            Assert.True(Get<RadioButton>(form, "rdoNone").Checked);
            Assert.False(Get<ComboBox>(form, "comboConditionsSecond").Enabled);
        }

        [Fact]
        public void ScreeningApplyAndOkSaveTheFilterOfTheItem()
        {
            var form = Show(new FormScreening(), "Parts list");
            Get<ListBox>(form, "lstData").SelectedIndex = 2;
            // Index 1 of the first operator box is stored as code 1, shown above as ">"; index 5
            // of the second is code 5, "<".
            Get<ComboBox>(form, "comboConditionsFirst").SelectedIndex = 1;
            Get<TextBox>(form, "txtConditionsFirst").Text = "10";
            Get<RadioButton>(form, "rdoAnd").PerformClick();
            Get<ComboBox>(form, "comboConditionsSecond").SelectedIndex = 5;
            Get<TextBox>(form, "txtConditionsSecond").Text = "20";
            Click(form, "btnUse");
            // btnUse writes codes, values and the built expression to Quantity's row only;
            // Weight's FilterResult stays null.
            Assert.Equal(new object[] { 1L, "10", 1L, 5L, "20", "(Quantity>10 AND Quantity<20)" }, Filter("Quantity"));
            Assert.False(Get<Button>(form, "btnUse").Enabled);
            Assert.Equal(DBNull.Value, Filter("Weight")[5]);

            Get<RadioButton>(form, "rdoOr").PerformClick();
            Pick(Get<ComboBox>(form, "comboConditionsSecond"), Properties.Resources.String12);
            Assert.Equal("", Get<TextBox>(form, "txtConditionsSecond").Text);
            Get<ComboBox>(form, "comboConditionsSecond").SelectedIndex = 7;
            Get<TextBox>(form, "txtConditionsSecond").Text = "kg";
            // With any message OK raises answered No, the filter with condition code 2 and
            // operator code 7 is still stored and the dialog is closed.
            Answer("No", () => Click(form, "btnOK"));
            Assert.True(form.IsDisposed);
            Assert.Equal(new object[] { 1L, "10", 2L, 7L, "kg", "(Quantity>10 OR Quantity包含kg)" }, Filter("Quantity"));

            form = Show(new FormScreening(), "Parts list");
            // With nothing changed since loading, OK closes the dialog.
            Click(form, "btnOK");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ScreeningAsksBeforeClosingWithUnsavedChanges()
        {
            var form = Show(new FormScreening(), "Parts list");
            Get<ListBox>(form, "lstData").SelectedIndex = 3;
            Get<TextBox>(form, "txtConditionsFirst").Text = "5";
            // Closing shows only String19; Cancel keeps the dialog open and No closes it without
            // writing, so Weight's Value1 stays null.
            Assert.Equal(new[] { Properties.Resources.String19 }, Answer("Cancel", form.Close));
            Assert.False(form.IsDisposed);
            Answer("No", form.Close);
            Assert.True(form.IsDisposed);
            Assert.Equal(DBNull.Value, Filter("Weight")[1]);

            form = Show(new FormScreening(), "Parts list");
            Get<ListBox>(form, "lstData").SelectedIndex = 3;
            Get<ComboBox>(form, "comboConditionsFirst").SelectedIndex = 4;
            Get<TextBox>(form, "txtConditionsFirst").Text = "5";
            // Yes saves before closing: operator index 4 is stored as code 4 with "<=", and the
            // unused second condition as 0, 0 and an empty value.
            Answer("Yes", form.Close);
            Assert.Equal(new object[] { 4L, "5", 0L, 0L, "", "(Weight<=5)" }, Filter("Weight"));
        }

        [Fact]
        public void ClassificationKeysStayInOrderWithoutRepeatsAndOkSavesThisTemplate()
        {
            // Seeds Code as the first class key of template 1.
            Exec("update TabName set ClassKey1 = 'Code' where TableID = 1");
            var form = Show(new FormClassification(), "Parts list");
            Assert.Equal(new[] { "No.", "Code", "Name", "Quantity" }, Get<ListBox>(form, "lstOut").Items.Cast<string>());
            ComboBox first = Get<ComboBox>(form, "comboFirst"), second = Get<ComboBox>(form, "comboSecond"), third = Get<ComboBox>(form, "comboThird");
            // The stored first key loads into comboFirst, comboSecond shows String12, and
            // groupBox4 stays disabled.
            Assert.Equal(new[] { "Code", Properties.Resources.String12 }, new[] { first.Text, second.Text });
            Assert.False(Get<GroupBox>(form, "groupBox4").Enabled);
            // A key already used above is refused: picking Code again resets comboSecond to
            // String12.
            Pick(second, "Code");
            Assert.Equal(Properties.Resources.String12, second.Text);
            Assert.False(Get<GroupBox>(form, "groupBox4").Enabled);
            Pick(second, "Name");
            Assert.True(third.Enabled);
            Pick(third, "Name");
            Assert.Equal(Properties.Resources.String12, third.Text);
            Pick(third, "Quantity");
            Click(form, "btnOK");
            // OK writes the three keys of TableID 1 only; TableID 2 keeps its stored values.
            Assert.Equal(new object[] { "Code", "Name", "Quantity" }, Exec("select ClassKey1, ClassKey2, ClassKey3 from TabName where TableID = 1").Single());
            Assert.Equal(new object[] { "*无*", "*无*", "*无*" }, Exec("select ClassKey1, ClassKey2, ClassKey3 from TabName where TableID = 2").Single());

            form = Show(new FormClassification(), "Bill of materials");
            Assert.False(Get<GroupBox>(form, "groupBox3").Enabled || Get<GroupBox>(form, "groupBox4").Enabled);
            form = Show(new FormClassification(), "Parts list");
            // Clearing the first key resets both lower keys to String12 and disables their group
            // boxes.
            Pick(Get<ComboBox>(form, "comboFirst"), Properties.Resources.String12);
            Assert.Equal(new[] { Properties.Resources.String12, Properties.Resources.String12 }, new[] { Get<ComboBox>(form, "comboSecond").Text, Get<ComboBox>(form, "comboThird").Text });
            Assert.False(Get<GroupBox>(form, "groupBox3").Enabled || Get<GroupBox>(form, "groupBox4").Enabled);
            Click(form, "btnCancel");
            // Cancel writes nothing, so the key saved by the earlier OK is still stored.
            Assert.Equal("Name", Column("select ClassKey2 from TabName where TableID = 1").Single());
        }

        [Fact]
        public void StatisticsShowsTheStoredRuleAndEachRuleSetsItsExpression()
        {
            Exec("update TabName set FatherAssemble = 'Code' where TableID = 1");
            Exec("update OutputTable set ConditionDef = '等于', InRecName = 'Quantity', Expression = '[%IQuantity]' where TabID = 1 and OutRecName = 'Quantity'");
            var form = Show(new FormStatistical(), "Parts list");
            Assert.Equal(new[] { "Code", Properties.Resources.String12 }, new[] { Get<ComboBox>(form, "comboParent").Text, Get<ComboBox>(form, "comboChild").Text });
            var lstOut = Get<ListBox>(form, "lstOut");
            var lstData = Get<ListBox>(form, "lstData");
            var expression = Get<TextBox>(form, "txtExpression");
            lstOut.SelectedItem = "Quantity";
            // Selecting an output item loads its rule: the stored condition checks rdoEqual, its
            // input item is selected in lstData, and its expression fills the box.
            Assert.True(Get<RadioButton>(form, "rdoEqual").Checked);
            Assert.Equal("Quantity", lstData.SelectedItem);
            Assert.Equal("[%IQuantity]", expression.Text);

            lstOut.SelectedItem = "Name";
            Assert.Equal("%N", expression.Text);
            // Each entry pairs a radio button with the expression it must produce; the line and
            // class rules wrap the output item's name, and three rules leave the box empty.
            foreach (var rule in new[] { "rdoLine:%R[%OName]", "rdoClass:%C[%OName]", "rdoEqual:[%I]", "rdoEqualParent:[%P%I]", "rdoEqualAll:", "rdoSum:", "rdoExpression:", "rdoNone:%N", "rdoEqualParent:[%P%I]" })
            {
                Get<RadioButton>(form, rule.Split(':')[0]).PerformClick();
                Assert.Equal(rule.Substring(rule.IndexOf(':') + 1), expression.Text);
            }
            // After rdoEqualParent, picking an input item puts its name inside the brackets.
            lstData.SelectedItem = "Weight";
            Assert.Equal("[%P%IWeight]", expression.Text);
            Get<ComboBox>(form, "comboChild").Text = "Name";
            // btnUse stores the parent and child keys and the selected item's rule, input item and
            // expression.
            Click(form, "btnUse");
            Assert.Equal(new object[] { "Code", "Name" }, Exec("select FatherAssemble, SonAssemble from TabName where TableID = 1").Single());
            Assert.Equal(new object[] { "等于上级", "Weight", "[%P%IWeight]" }, Exec("select ConditionDef, InRecName, Expression from OutputTable where TabID = 1 and OutRecName = 'Name'").Single());
        }

        [Fact]
        public void StatisticsSavesTheRuleOfThisTemplateOnlyAndAsksBeforeClosing()
        {
            var form = Show(new FormStatistical(), "Parts list");
            Get<ListBox>(form, "lstOut").SelectedItem = "No.";
            Get<RadioButton>(form, "rdoLine").PerformClick();
            // A changed rule makes closing ask String19; Cancel keeps the dialog open.
            Assert.Equal(new[] { Properties.Resources.String19 }, Answer("Cancel", form.Close));
            Assert.False(form.IsDisposed);
            Answer("Yes", form.Close);
            Assert.True(form.IsDisposed);
            // Yes saves the rule of No. for TabID 1 only; TabID 2's row keeps its own.
            Assert.Equal(new[] { "按行编号:%R[%ONo.]", "无关系:%N" }, Column("select ConditionDef || ':' || Expression from OutputTable where OutRecName = 'No.' order by TabID"));

            form = Show(new FormStatistical(), "Parts list");
            Get<ListBox>(form, "lstOut").SelectedItem = "No.";
            Get<RadioButton>(form, "rdoExpression").PerformClick();
            // Answering No to any message OK raises still leaves the changed rule written.
            Answer("No", () => Click(form, "btnOK"));
            Assert.Equal("表达式", Column("select ConditionDef from OutputTable where TabID = 1 and OutRecName = 'No.'").Single());
            Answer("No", Show(new FormStatistical(), "Parts list").Close);

            form = Show(new FormStatistical(), "Parts list");
            Get<ComboBox>(form, "comboParent").Text = "Code";
            Answer("No", () => Click(form, "btnOK"));
            Assert.Equal("Code", Column("select FatherAssemble from TabName where TableID = 1").Single());
            form = Show(new FormStatistical(), "Parts list");
            Get<ListBox>(form, "lstOut").SelectedItem = "Code";
            Get<RadioButton>(form, "rdoEqual").PerformClick();
            Answer("No", () => Click(form, "btnOK"));
            // rdoEqual on Code with no input item picked stores an empty InRecName and the bare
            // expression "[%I]".
            Assert.Equal("等于::[%I]", Column("select ConditionDef || ':' || InRecName || ':' || Expression from OutputTable where TabID = 1 and OutRecName = 'Code'").Single());
        }

        [Fact]
        public void StatisticsResizingKeepsTheTwoColumnsSideBySide()
        {
            var form = Show(new FormStatistical(), "Parts list");
            var columns = new[] { "lstOut", "groupBox3", "lstData" }.Select(c => Get<Control>(form, c)).ToArray();
            int width = columns[0].Width;
            foreach (int step in new[] { 10, 10, 10, -20, 200 })
            {
                form.ClientSize = new System.Drawing.Size(form.ClientSize.Width + step, form.ClientSize.Height);
                // After every step the three columns keep 6-pixel gaps and comboChild stays 8
                // pixels right of comboParent.
                Assert.Equal(columns[1].Left - 6, columns[0].Right);
                Assert.Equal(columns[2].Left - 6, columns[1].Right);
                Assert.Equal(Get<Control>(form, "comboChild").Left - 8, Get<Control>(form, "comboParent").Right);
            }
            // The steps add up to 210 pixels; lstData ends 105 wider than lstOut began, half the
            // change.
            Assert.Equal(width + 105, columns[2].Width);
        }

        [Fact]
        public void SortLeavesOutTheClassKeysAndOkSavesThisTemplateOnly()
        {
            // Seeds Code as a class key and Name as the first sort key, with order flag 0 and
            // spacing 1.
            Exec("update TabName set ClassKey1 = 'Code', Key1 = 'Name', Order1 = 0, Space1 = 1 where TableID = 1");
            var form = Show(new FormSort(), "Parts list");
            ComboBox first = Get<ComboBox>(form, "comboFirst"), second = Get<ComboBox>(form, "comboSecond"), third = Get<ComboBox>(form, "comboThird");
            Assert.Equal(4, Get<ListBox>(form, "lstOut").Items.Count);
            // The sort key boxes offer String12 and the output items except Code, which
            // classification already uses.
            Assert.Equal(new[] { Properties.Resources.String12, "No.", "Name", "Quantity" }, first.Items.Cast<string>());
            Assert.Equal("Name", first.Text);
            // Order flag 0 loads as rdoFirstDecline checked; the set first key enables groupBox3,
            // while groupBox4 stays disabled.
            Assert.True(Get<RadioButton>(form, "rdoFirstDecline").Checked);
            Assert.True(Get<GroupBox>(form, "groupBox3").Enabled);
            Assert.False(Get<GroupBox>(form, "groupBox4").Enabled);

            Click(form, "btnFirstDelete");
            Click(form, "btnFirstDelete");
            // Two deletes from spacing 1 leave 0, so the count stops at zero.
            Assert.Equal("0", Get<TextBox>(form, "txtFirst").Text);
            Click(form, "btnSecondAdd");
            Click(form, "btnSecondAdd");
            Click(form, "btnSecondDelete");
            Pick(second, "Name");
            // Name is already the first key, so comboSecond falls back to String12.
            Assert.Equal(Properties.Resources.String12, second.Text);
            Assert.False(Get<GroupBox>(form, "groupBox4").Enabled);
            Pick(second, "Quantity");
            Get<RadioButton>(form, "rdoSecondDecline").Checked = true;
            Assert.True(Get<GroupBox>(form, "groupBox4").Enabled);
            Pick(third, "Quantity");
            Assert.Equal(Properties.Resources.String12, third.Text);
            Pick(third, "No.");
            Click(form, "btnThirdAdd");
            Click(form, "btnOK");
            // OK writes all three keys of TableID 1: each checked Decline choice is stored as
            // false, the untouched third order as true, and the spacings as 0, 1 and 1.
            Assert.Equal(new object[] { "Name", false, 0L, "Quantity", false, 1L, "No.", true, 1L },
                Exec("select Key1, Order1, Space1, Key2, Order2, Space2, Key3, Order3, Space3 from TabName where TableID = 1").Single());
            Assert.Equal(new object[] { "*无*", true, 0L, "*无*", "*无*" }, Exec("select Key1, Order1, Space1, Key2, Key3 from TabName where TableID = 2").Single());

            form = Show(new FormSort(), "Parts list");
            Pick(Get<ComboBox>(form, "comboFirst"), Properties.Resources.String12);
            // Clearing the first key resets the lower keys and disables both group boxes; Cancel
            // then leaves the saved Key1 in place.
            Assert.False(Get<GroupBox>(form, "groupBox3").Enabled || Get<GroupBox>(form, "groupBox4").Enabled);
            Assert.Equal(Properties.Resources.String12, Get<ComboBox>(form, "comboThird").Text);
            Click(form, "btnCancel");
            Assert.Equal("Name", Column("select Key1 from TabName where TableID = 1").Single());
        }
    }
}
