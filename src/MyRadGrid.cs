using System;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web;
using Telerik.Web.UI;

namespace DraveLia
{
    /// <summary>
    /// A Telerik GridTableView that keeps an extra string setting in view state and always reports
    /// sorting as enabled.
    /// </summary>
    public class MyGridTableView : Telerik.Web.UI.GridTableView
    {
        public MyGridTableView()
        {
        }
        public MyGridTableView(RadGrid radGrid)
            : base(radGrid)
        {
        }

        public MyGridTableView(RadGrid radGrid, bool isTrackingViewState)
            : base(radGrid, isTrackingViewState)
        {
        }


        public override GridTableView Clone()
        {
            // After the base clone, MyProperty is copied explicitly so the copy returns the same
            // value as this view.
            MyGridTableView clone = (MyGridTableView)base.Clone();
            clone.MyProperty = this.MyProperty;
            return clone;
        }

        /// <summary>
        /// Creates table views of this same type, passing the owner grid and the view-state
        /// tracking flag through unchanged.
        /// </summary>
        protected override GridTableView CreateTableView(RadGrid owner, bool isTrackingViewState)
        {
            return new MyGridTableView(owner, isTrackingViewState);
        }

        public virtual string MyProperty
        {
            get
            {
                // With nothing stored, the getter returns "Test"; assigning null stores null,
                // which reads back as "Test" again.
                if (this.ViewState["MyProperty"] == null)
                {
                    return "Test";
                }
                return (string)this.ViewState["MyProperty"];
            }
            set
            {
                this.ViewState["MyProperty"] = value;
            }
        }

        /// <summary>
        /// The getter is fixed to true, and any assignment, even of true, throws, so setting
        /// AllowSorting from markup or code fails.
        /// </summary>
        public override bool AllowSorting
        {
            get
            {
                return true;
            }
            set
            {
                throw new Exception("AllowSorting is read only");
            }
        }

    }
    [ToolboxData("<{0}:MyRadGrid runat=server></{0}:MyRadGrid>")]
    public class MyRadGrid : RadGrid
    {
        /// <summary>
        /// Table views the grid creates are MyGridTableView instances owned by this grid.
        /// </summary>
        public override GridTableView CreateTableView()
        {
            return new MyGridTableView(this);
        }

        public override GridTableView MasterTableView
        {
            get
            {
                return base.MasterTableView;
            }
        }

        /// <summary>
        /// The instance of type GridTableView that represents main grid table-view in RadGrid.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Layout"), Bindable(false), MergableProperty(false), NotifyParentProperty(true), Description("The instance of type GridTableView that represents main grid table-view in RadGrid.")]
        public virtual MyGridTableView MyMasterTableView
        {
            get
            {
                // The cast succeeds only when the master view is a MyGridTableView; any other type
                // raises InvalidCastException.
                return (MyGridTableView)this.MasterTableView;
            }
        }
    }
}
