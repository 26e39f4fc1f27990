/*
 * Drives the tabbed command grids by raising their cell, mouse and key events through
 * Window.Raise, then checks the bytes at the peer end or the state of the controls. The tests use
 * grid columns by index: 1 marks a row as hex, 2 ticks its timer, 3 holds the interval in ms, 4 is
 * the Send button and 5 the command text. Row sends and row timers are covered, as are the Order
 * and Random sweeps, the three-to-ten tab limit and Ctrl+digit shortcuts.
 */
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// The tabbed command lists: row Send and Timer, Order and Random sends, adding and deleting
    /// tabs, and Ctrl+digit sends.
    /// </summary>
    public class ListTests
    {
        /// <summary>
        /// Raises CellContentClick as a click on the cell's content would, which is how the grid's
        /// button and checkbox columns react.
        /// </summary>
        private static void ClickCell(DataGridView grid, int column, int row)
        {
            Window.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void RowSendHonoursHexAndTimerAndRefusesBadInterval()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                DataGridView grid = window.Get<DataGridView>("dataGridView1");
                // Row 0 sends its text "#cmd". Row 1 is marked hex, so "4142" goes out as "AB",
                // giving the six bytes checked below.
                ClickCell(grid, 4, 0);
                grid.Rows[1].Cells[1].Value = true;
                grid.Rows[1].Cells[5].Value = "4142";
                ClickCell(grid, 4, 1);
                Assert.Equal("#cmdAB", window.PeerText(6));

                grid.Rows[2].Cells[3].Value = "50";
                grid.Rows[2].Cells[2].Value = true;
                // Clicking the ticked timer box starts row 2's 50 ms timer and locks its interval
                // cell.
                ClickCell(grid, 2, 2);
                Assert.True(grid.Rows[2].Cells[3].ReadOnly);
                ClickCell(grid, 4, 2);
                // Only 21 bytes are compared, because the timer may already have sent more copies
                // of "#mprt".
                Assert.Equal("#cmdAB#mprt#mprt#mprt", window.PeerText(21).Substring(0, 21));
                grid.Rows[2].Cells[2].Value = false;
                ClickCell(grid, 2, 2);
                Assert.False(grid.Rows[2].Cells[3].ReadOnly);

                grid.Rows[3].Cells[3].Value = "x";
                grid.Rows[3].Cells[2].Value = true;
                // A non-numeric interval brings up a dialog, and the timer tick and the read-only
                // lock are both undone.
                Assert.NotNull(window.WithDialog(() => ClickCell(grid, 2, 3)));
                Assert.False((bool)grid.Rows[3].Cells[2].Value);
                Assert.False(grid.Rows[3].Cells[3].ReadOnly);
            }
        }

        [Fact]
        public void OrderSendsEveryRowAndRandomSendsTickedRowsOneAtATime()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                DataGridView grid = window.Get<DataGridView>("dataGridView1");
                window.Toggle("check_Order1");
                // Order sends the rows of the first tab in turn. Rows 0 to 2 give
                // "#cmd#dbg0#mprt", 14 bytes.
                Assert.Equal("#cmd#dbg0#mprt", window.PeerText(14));
                Window.Pump(() => false, 200); // let the order thread finish this send and sleep before Random is ticked

                grid.Rows[5].Cells[2].Value = true;
                grid.Rows[5].Cells[3].Value = "20";
                grid.Rows[5].Cells[5].Value = "R";
                window.Toggle("check_Random1");
                // Ticking Random clears Order.
                Assert.False(window.Get<CheckBox>("check_Order1").Checked);
                // Only row 5 is ticked, so after the 14 Order bytes each Random pick sends "R".
                Assert.Equal("#cmd#dbg0#mprtRRRRR", window.PeerText(19).Substring(0, 19));
                window.Toggle("check_Random1");

                grid.Rows[5].Cells[2].Value = false;
                grid.Rows[6].Cells[2].Value = true;
                // An empty interval must not stop row 6 from repeating.
                grid.Rows[6].Cells[3].Value = "";
                grid.Rows[6].Cells[5].Value = "E";
                window.Toggle("check_Random1");
                Assert.True(Window.Pump(() => window.PeerText(0).Contains("EE")));
                grid.Rows[6].Cells[3].Value = "-5";
                int sent = window.PeerText(0).Length;
                // A negative interval must not stop it either: more than one further byte has to
                // arrive.
                Assert.True(Window.Pump(() => window.PeerText(0).Length > sent + 1));
                grid.Rows[6].Cells[3].Value = "1000";
                Window.Pump(() => false, 200); // let the random thread reach that delay and sleep before Random is unticked
                window.Toggle("check_Random1");
            }
        }

        [Fact]
        public void TabMenuAddsAndDeletesBetweenThreeAndTen()
        {
            using (Window window = new Window())
            {
                TabControl tabs = window.Get<TabControl>("tabControl1");
                // A right click attaches the tab context menu to the TabControl.
                Window.Raise(tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Same(window.Get<ContextMenuStrip>("contextMenuStripTabs"), tabs.ContextMenuStrip);
                // Starting from three tabs, each add creates a new last tab and selects it, up to
                // ten.
                for (int count = 4; count <= 10; count++)
                {
                    window.Click("tabcontrol_add");
                    Assert.Equal(count, tabs.TabCount);
                    Assert.Equal(count - 1, tabs.SelectedIndex);
                }
                // An eleventh add is refused with a dialog, and the count stays at ten.
                Assert.NotNull(window.WithDialog(() => window.Click("tabcontrol_add")));
                Assert.Equal(10, tabs.TabCount);
                for (int count = 9; count >= 3; count--)
                {
                    window.Click("tabcontrol_delete");
                    Assert.Equal(count, tabs.TabCount);
                }
                // Deleting below three is refused the same way.
                Assert.NotNull(window.WithDialog(() => window.Click("tabcontrol_delete")));
                Assert.Equal(3, tabs.TabCount);
            }
        }

        [Fact]
        public void CtrlDigitSendsThatRowOfTheCurrentTab()
        {
            using (Window window = new Window())
            {
                window.OpenPort();
                window.Get<DataGridView>("dataGridView1").Rows[9].Cells[5].Value = "ten";
                window.Get<DataGridView>("dataGridView2").Rows[0].Cells[5].Value = "two";
                Window.Raise(window.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D2));
                // With Shift also held, nothing is sent, as the final peer text shows.
                Window.Raise(window.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.D1));
                // Ctrl+0 sends the tenth row, index 9.
                Window.Raise(window.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D0));
                window.Get<TabControl>("tabControl1").SelectedIndex = 1;
                // After the second tab is selected, Ctrl+1 sends row 0 of dataGridView2.
                Window.Raise(window.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D1));
                // "#dbg0" from row 1, then "ten" and "two", 11 bytes in key order.
                Assert.Equal("#dbg0tentwo", window.PeerText(11));
            }
        }
    }
}
