/*
 * xUnit facts that set the expected behaviour of MyRadGrid and its MyGridTableView, each building
 * a fresh grid and reading its master view.
 */
using System;
using Xunit;

namespace DraveLia
{
    public class MyRadGridTests
    {
        [Fact]
        public void MasterTableViewIsTheMyMasterTableView()
        {
            MyRadGrid grid = new MyRadGrid();
            Assert.IsType<MyGridTableView>(grid.MasterTableView);
            // This passes only if both properties return the same view object.
            Assert.Same(grid.MasterTableView, grid.MyMasterTableView);
        }

        [Fact]
        public void MyPropertyReadsTestUnlessSet()
        {
            MyGridTableView view = new MyRadGrid().MyMasterTableView;
            Assert.Equal("Test", view.MyProperty);
            view.MyProperty = "Orders";
            Assert.Equal("Orders", view.MyProperty);
            view.MyProperty = null;
            // Assigning null must bring back the "Test" default rather than keep null.
            Assert.Equal("Test", view.MyProperty);
        }

        [Fact]
        public void AllowSortingStaysOn()
        {
            MyGridTableView view = new MyRadGrid().MyMasterTableView;
            Assert.True(view.AllowSorting);
            // Assert.Throws matches the exact type, so a derived exception would fail this check.
            Exception e = Assert.Throws<Exception>(() => view.AllowSorting = false);
            Assert.Equal("AllowSorting is read only", e.Message);
        }

        [Fact]
        public void CloneKeepsMyProperty()
        {
            MyGridTableView view = new MyRadGrid().MyMasterTableView;
            view.MyProperty = "Orders";
            // IsType also returns the view already cast, so the test can read MyProperty on the
            // clone.
            MyGridTableView clone = Assert.IsType<MyGridTableView>(view.Clone());
            Assert.NotSame(view, clone);
            Assert.Equal("Orders", clone.MyProperty);
        }
    }
}
