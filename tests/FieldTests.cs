/*
 * Exercises FormField's two item lists, opened on template "Parts list", against InputTable and
 * OutputTable. The Sides data give each side's control suffix, table, name column and index
 * column, so most theories run once per side. Each test works the form through its buttons and
 * compares the list with the names of TabID 1 read back in index order. xUnit builds a new
 * instance per test, so the constructor opens a fresh form each time.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
    public class FieldTests : Ui
    {
        // The list and the handlers of each side, with its table, name and index columns.
        public static TheoryData<string, string, string, string> Sides = new TheoryData<string, string, string, string>
        {
            { "Data", "InputTable", "InRecName", "InRecIndex" },
            { "Out", "OutputTable", "OutRecName", "OutRecIndex" },
        };

        FormField field;

        public FieldTests()
        {
            field = Show(new FormField(), "Parts list");
        }

        string[] Stored(string table, string name, string index)
        {
            // Names of TabID 1 in index-column order, the order the list must follow.
            return Column(string.Format("select {1} from {0} where TabID = 1 order by {2}", table, name, index)).ToArray();
        }

        string[] Listed(string side)
        {
            return Get<ListBox>(field, "lst" + side).Items.Cast<string>().ToArray();
        }

        static void MouseDown(ListBox list, int index)
        {
            // Calls the protected OnMouseDown and OnMouseUp by reflection at a point 2 pixels
            // inside the item, so handlers bound to mouse events run; setting SelectedIndex would
            // not raise them.
            var r = list.GetItemRectangle(index);
            var args = new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { args });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { args });
        }

        [Theory, MemberData(nameof(Sides))]
        public void LoadsTheItemsInStoredOrder(string side, string table, string name, string index)
        {
            var order = Stored(table, name, index);
            // Replacing each index with 9 minus it reverses the stored order, so the reopened list
            // must come out reversed.
            Exec(string.Format("update {0} set {1} = 9 - {1} where TabID = 1", table, index));
            field = Show(new FormField(), "Parts list");
            // The first group box names the loaded template.
            Assert.Equal("Template[Parts list]", Get<GroupBox>(field, "groupBox1").Text);
            Assert.Equal(order.Reverse(), Listed(side));
        }

        [Theory, MemberData(nameof(Sides))]
        public void ClickingAnItemShowsItsNameAndType(string side, string table, string name, string index)
        {
            var list = Get<ListBox>(field, "lst" + side);
            // In the fixture item 3 is a number and item 1 is text, so each click sets the type
            // choice as well as the name box.
            MouseDown(list, 3);
            Assert.Equal(list.Items[3], Get<TextBox>(field, "txt" + side).Text);
            Assert.True(Get<RadioButton>(field, "rdo" + side + "Number").Checked);
            MouseDown(list, 1);
            Assert.Equal(list.Items[1], Get<TextBox>(field, "txt" + side).Text);
            Assert.True(Get<RadioButton>(field, "rdo" + side + "Text").Checked);
        }

        [Theory, MemberData(nameof(Sides))]
        public void AddTakesTheTypeAndTheNextIndexAndRefusesADuplicate(string side, string table, string name, string index)
        {
            var box = Get<TextBox>(field, "txt" + side);
            box.Text = "Code";
            // Code is already listed, so Add only shows String2.
            Assert.Equal(new[] { Properties.Resources.String2 }, Answer("OK", () => Click(field, "btn" + side + "Add")));
            Get<RadioButton>(field, "rdo" + side + "Number").Checked = true;
            box.Text = "Mass";
            Click(field, "btn" + side + "Add");
            Assert.Equal("Mass", Listed(side).Last());
            Assert.Equal(Stored(table, name, index), Listed(side));
            Assert.Equal(1, Stored(table, name, index).Count(n => n == "Code"));
            var row = Exec(string.Format("select {2}, RecType from {0} where {1} = 'Mass'", table, name, index)).Single();
            // Mass is stored with index 4 and the number type's stored value.
            Assert.Equal(new object[] { 4L, "数字" }, row);
        }

        [Theory, MemberData(nameof(Sides))]
        public void DeleteAsksFirstAndNeedsAName(string side, string table, string name, string index)
        {
            // With the name box empty, Delete shows String4 and removes nothing.
            Assert.Equal(new[] { Properties.Resources.String4 }, Answer("OK", () => Click(field, "btn" + side + "Delete")));
            Get<TextBox>(field, "txt" + side).Text = "Name";
            Answer("No", () => Click(field, "btn" + side + "Delete"));
            Assert.Contains("Name", Stored(table, name, index));
            // String6 is the only message; No to it keeps the row, Yes deletes it.
            Assert.Equal(new[] { Properties.Resources.String6 }, Answer("Yes", () => Click(field, "btn" + side + "Delete")));
            Assert.DoesNotContain("Name", Stored(table, name, index));
            Assert.Equal(Stored(table, name, index), Listed(side));
        }

        [Theory, MemberData(nameof(Sides))]
        public void ModifyRenamesAndRetypesTheSelectedItem(string side, string table, string name, string index)
        {
            // Modify needs a list selection: without one it shows String7, even with a new name
            // typed.
            Assert.Equal(new[] { Properties.Resources.String7 }, Answer("OK", () => Click(field, "btn" + side + "Modify")));
            Get<TextBox>(field, "txt" + side).Text = "Title";
            Assert.Equal(new[] { Properties.Resources.String7 }, Answer("OK", () => Click(field, "btn" + side + "Modify")));
            var stored = Exec(string.Format("select {2} from {0} where {1} = 'Name' and TabID = 1", table, name, index)).Single();
            Get<ListBox>(field, "lst" + side).SelectedItem = "Name";
            Get<TextBox>(field, "txt" + side).Text = "Title";
            Get<RadioButton>(field, "rdo" + side + "Number").Checked = true;
            // With Name selected, the one message String9 answered Yes renames the row, keeps its
            // index and stores the new type.
            Assert.Equal(new[] { Properties.Resources.String9 }, Answer("Yes", () => Click(field, "btn" + side + "Modify")));
            var row = Exec(string.Format("select {2}, RecType from {0} where {1} = 'Title'", table, name, index)).Single();
            Assert.Equal(new object[] { stored[0], "数字" }, row);
            Assert.Equal(Stored(table, name, index), Listed(side));
        }

        [Theory, MemberData(nameof(Sides))]
        public void MovesSwapTheStoredIndexesAndStopAtTheEnds(string side, string table, string name, string index)
        {
            var list = Get<ListBox>(field, "lst" + side);
            var before = Listed(side);
            list.SelectedIndex = 2;
            // Moving up from index 2 swaps the stored indexes of the second and third items, and
            // the selection follows the moved item.
            Click(field, "btn" + side + "MoveUp");
            Assert.Equal(new[] { before[0], before[2], before[1], before[3] }, Stored(table, name, index));
            Assert.Equal(before[2], list.SelectedItem);
            Click(field, "btn" + side + "MoveDown");
            Click(field, "btn" + side + "MoveDown");
            Assert.Equal(new[] { before[0], before[1], before[3], before[2] }, Stored(table, name, index));
            // Two moves down bring it to the last place, index 3.
            Assert.Equal(3, list.SelectedIndex);
            // At the last place MoveDown shows String11 and at the top MoveUp shows String10, with
            // nothing moved.
            Assert.Equal(new[] { Properties.Resources.String11 }, Answer("OK", () => Click(field, "btn" + side + "MoveDown")));
            list.SelectedIndex = 0;
            Assert.Equal(new[] { Properties.Resources.String10 }, Answer("OK", () => Click(field, "btn" + side + "MoveUp")));
            Assert.Equal(Stored(table, name, index), Listed(side));
        }

        [Fact]
        public void TheButtonsOpenTheDialogsOfThisTemplate()
        {
            foreach (var button in new[] { "btnScreening", "btnClassification", "btnStatistical", "btnSort" })
            {
                string template = null, standard = null;
                // Each button must open exactly one form, named Form plus the button's suffix,
                // carrying this template and the standard GB; the callback reads both by
                // reflection and closes it.
                var seen = Answer("OK", () => Click(field, button), f =>
                {
                    template = (string)f.GetType().GetProperty("SelectTemplate").GetValue(f);
                    standard = (string)f.GetType().GetProperty("Standard").GetValue(f);
                    f.Close();
                });
                Assert.Equal(new[] { "Form" + button.Substring(3) }, seen);
                Assert.Equal(new[] { "Parts list", "GB" }, new[] { template, standard });
            }
            // btnBack closes and disposes FormField.
            Click(field, "btnBack");
            Assert.True(field.IsDisposed);
        }

        [Fact]
        public void ResizingSharesTheWidthChange()
        {
            var g2 = Get<GroupBox>(field, "groupBox2");
            var g3 = Get<GroupBox>(field, "groupBox3");
            int gap = g3.Left - g2.Right, width = g2.Width;
            // Ten steps of 10, five of -20, then 200: a net widening of 200 pixels.
            foreach (int step in Enumerable.Repeat(10, 10).Concat(Enumerable.Repeat(-20, 5)).Concat(new[] { 200 }))
            {
                field.ClientSize = new System.Drawing.Size(field.ClientSize.Width + step, field.ClientSize.Height);
                // Both group boxes keep their gap and equal widths after every step.
                Assert.Equal(gap, g3.Left - g2.Right);
                Assert.Equal(g2.Width, g3.Width);
            }
            // groupBox2 gains 100, half the change, and lstOut stays 111 pixels narrower than it.
            Assert.Equal(width + 100, g2.Width);
            Assert.Equal(g2.Width, Get<ListBox>(field, "lstOut").Width + 111);
        }
    
        [Theory, MemberData(nameof(Sides))]
        public void SelectBringsANameUsedInTheTableIntoTheBoxForAdd(string side, string table, string name, string index)
        {
            field.Close();
            // Bill of materials is TabID 2; the add below must leave a single Quantity row there.
            field = Show(new FormField(), "Bill of materials");
            var box = Get<TextBox>(field, "txt" + side);
            // Cancel in the picker leaves the name box empty.
            Answer("OK", () => Click(field, "btn" + side + "Select"), f => Click(f, "btnCancel"));
            Assert.Equal("", box.Text);
            string[] offered = null;
            Answer("OK", () => Click(field, "btn" + side + "Select"), f =>
            {
                var list = Get<ListBox>(f, "lstRecName");
                offered = list.Items.Cast<string>().ToArray();
                // OK with no selection shows String22 and keeps the picker open.
                Assert.Equal(new[] { Properties.Resources.String22 }, Answer("OK", () => Click(f, "btnOK")));
                Assert.True(f.Visible);
                list.SelectedItem = "Quantity";
                Click(f, "btnOK");
            });
            // The picker offers the distinct names of the whole table across every template,
            // sorted by name.
            Assert.Equal(Column(string.Format("select distinct {1} from {0} order by {1}", table, name)), offered);
            // The picked name fills the box for Add.
            Assert.Equal("Quantity", box.Text);
            Click(field, "btn" + side + "Add");
            Assert.Equal("Quantity", Listed(side).Last());
            Assert.Single(Exec(string.Format("select * from {0} where TabID = 2 and {1} = 'Quantity'", table, name)));
        }
    }
}
