/*
 * Checks that sorting a data-bound grid sorts the SortableBindingList behind it. The shared helper
 * binds the list to a one-column grid, sorts through the grid and reads the cells back. Each test
 * checks both the cells and the list itself, so the list's own order must change, not just what
 * the grid shows. The element type is a class in one test and an interface in the other.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;
using Xunit;

namespace EScript.Tests
{
    public class SortableBindingListTests
    {
        // Binds the list to a grid the way the controls do (hand-made column, DataPropertyName),
        // sorts through the grid and returns the column's cells in row order.
        private static object[] SortThroughGrid<T>(SortableBindingList<T> list, string property, ListSortDirection direction)
        {
            using (var form = new Form())
            {
                var grid = new CustomizedGrid { AutoGenerateColumns = false, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.Columns.Add(property, property);
                grid.Columns[0].DataPropertyName = property;
                // Programmatic mode lets grid.Sort sort this column, while clicking the header
                // does not sort it.
                grid.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
                grid.DataSource = list;
                // Creating the form gives the grid a binding context, so binding runs and rows
                // exist before sorting.
                form.CreateControl();

                // Because the grid is bound, it hands the sort to the list's IBindingList
                // ApplySort, using the column's DataPropertyName.
                grid.Sort(grid.Columns[0], direction);

                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
            }
        }

        [Fact]
        public void GridSortOrdersAClassListByThePropertysValues()
        {
            var list = new SortableBindingList<ProductDTO>
            {
                new ProductDTO { StandardPackSize = 30 },
                new ProductDTO { StandardPackSize = 100 },
                new ProductDTO { StandardPackSize = 9 }
            };

            object[] cells = SortThroughGrid(list, "StandardPackSize", ListSortDirection.Ascending);

            // Sizes 30, 100 and 9 compare as integers and give 9, 30, 100. Comparing them as text
            // would have put 100 first.
            Assert.Equal(new object[] { 9, 30, 100 }, cells);
            Assert.Equal(new[] { 9, 30, 100 }, list.Select(p => p.StandardPackSize));
        }

        [Fact]
        public void GridSortOrdersAnInterfaceListDescending()
        {
            // Sorting must find Description through the interface element type, even though the
            // items are DosageRouteDTO instances.
            var list = new SortableBindingList<IDosagePartDTO>
            {
                new DosageRouteDTO { Description = "ORAL" },
                new DosageRouteDTO { Description = "TOPICAL" },
                new DosageRouteDTO { Description = "NASAL" }
            };

            object[] cells = SortThroughGrid(list, "Description", ListSortDirection.Descending);

            // Descending text order reverses the alphabetical NASAL, ORAL, TOPICAL.
            Assert.Equal(new object[] { "TOPICAL", "ORAL", "NASAL" }, cells);
            Assert.Equal(new[] { "TOPICAL", "ORAL", "NASAL" }, list.Select(d => d.Description));
        }
    }
}
