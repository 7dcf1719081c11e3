// Stand-in for Telerik's Telerik.Web.UI, with only what DraveLia calls.
using System.Web.UI;

namespace Telerik.Web.UI
{
    public class GridTableView : Control
    {
        private RadGrid owner;

        public GridTableView()
        {
        }

        public GridTableView(RadGrid owner)
        {
            this.owner = owner;
        }

        public GridTableView(RadGrid owner, bool isTrackingViewState)
            : this(owner)
        {
            if (isTrackingViewState)
            {
                this.TrackViewState();
            }
        }

        public virtual GridTableView Clone()
        {
            return this.CreateTableView(this.owner, this.IsTrackingViewState);
        }

        protected virtual GridTableView CreateTableView(RadGrid owner, bool isTrackingViewState)
        {
            return new GridTableView(owner, isTrackingViewState);
        }

        public virtual bool AllowSorting
        {
            get
            {
                return (bool?)this.ViewState["AllowSorting"] ?? false;
            }
            set
            {
                this.ViewState["AllowSorting"] = value;
            }
        }
    }

    [ParseChildren(true)]
    public class RadGrid : Control
    {
        private GridTableView masterTableView;

        public virtual GridTableView CreateTableView()
        {
            return new GridTableView(this);
        }

        public virtual GridTableView MasterTableView
        {
            get
            {
                if (this.masterTableView == null)
                {
                    this.masterTableView = this.CreateTableView();
                }
                return this.masterTableView;
            }
        }
    }
}
