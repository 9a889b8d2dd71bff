/*
 * Data-bound list that renders a ul, or an ol when IsNumberedList is set, marked as a jQuery
 * Mobile listview. Binding flows from PerformSelect through the data source callback into
 * PerformDataBinding. That step turns each data row into a ListViewItem built from ItemTemplate,
 * raises ItemCreated, adds and binds the row, then raises ItemDataBound. When WithDataSeparator is
 * on, a divider is added before each row whose SeparatorProperty value differs from the last
 * divider. itemsArray keeps only data rows, while Controls holds rows and dividers in render
 * order.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Mobile.WebControls
{
    public class ListView : DataBoundControl
    {
        #region Functionality properties

        [Category("Functionality")]
        public bool SearchEngine { get; set; }

        [Category("Functionality")]
        public bool IsNumberedList { get; set; }

        [Category("Separator Functionality")]
        public bool WithDataSeparator { get; set; }

        [Category("Separator Functionality")]
        public string SeparatorProperty { get; set; }
        #endregion

        #region Appearance properties

        [Category("Appearance")]
        public bool DataInset { get; set; }

        [Category("Appearance")]
        public DataTheme Theme { get; set; }

        [Category("Appearance")]
        public DataTheme SeparatorTheme { get; set; }
        #endregion

        #region Design members
        /// <summary>
        /// The template is instantiated into every row; when null, rows render only their li tag.
        /// </summary>
        private ITemplate itemTemplate;
        /// <summary>
        /// Data rows in creation order, refilled by each binding and read through Items. Dividers
        /// are never added here.
        /// </summary>
        private ArrayList itemsArray;
        /// <summary>
        /// Wrapper over itemsArray, built lazily and cached after the first Items read.
        /// </summary>
        private RepeaterItemCollection itemsCollection;

        /// <summary>
        /// Keys into the control's Events list, shared by all instances. Handlers themselves are
        /// stored per instance under these keys.
        /// </summary>
        private static readonly object EventItemCreated = new object();
        private static readonly object EventItemDataBound = new object();

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RepeaterItemCollection Items
        {
            get
            {
                if (itemsCollection == null)
                {
                    // If nothing has created the array yet, EnsureChildControls creates an empty
                    // one, so the collection wraps an empty list rather than null.
                    if (itemsArray == null)
                    {
                        EnsureChildControls();
                    }

                    itemsCollection = new RepeaterItemCollection(itemsArray);
                }

                return itemsCollection;
            }
        }

        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(ListViewItem))]
        [DefaultValue(null)]
        public virtual ITemplate ItemTemplate
        {
            get
            {
                return itemTemplate;
            }
            set
            {
                itemTemplate = value;
            }
        }

        [Category("Behavior")]
        public event EventHandler<ListViewItemEventArgs> ItemCreated
        {
            add
            {
                Events.AddHandler(EventItemCreated, value);
            }
            remove
            {
                Events.RemoveHandler(EventItemCreated, value);
            }
        }

        [Category("Behavior")]
        public event EventHandler<ListViewItemEventArgs> ItemDataBound
        {
            add
            {
                Events.AddHandler(EventItemDataBound, value);
            }
            remove
            {
                Events.RemoveHandler(EventItemDataBound, value);
            }
        }

        #endregion

        #region Overriden members properties
        public override ControlCollection Controls
        {
            get
            {
                // Forcing child creation first keeps a later CreateChildControls from clearing
                // controls that callers have already added.
                EnsureChildControls();
                return base.Controls;
            }
        }
        #endregion

        #region Design virtual members
        /// <summary>
        /// This method raised the <see cref="E:Mobile.WebControls.ListView.ItemCreated"/> event. 
        /// </summary>
        /// <param name="e">The <see cref="T:Mobile.WebControls.ListViewItemEventArgs"/> instance containing the event data.</param>
        protected virtual void OnItemCreated(ListViewItemEventArgs e)
        {
            EventHandler<ListViewItemEventArgs> handler = (EventHandler<ListViewItemEventArgs>)Events[EventItemCreated];

            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// This method raised the <see cref="E:Mobile.WebControls.ListView.ItemDataBound"/> event.
        /// </summary>
        /// <param name="e">The <see cref="T:Mobile.WebControls.ListViewItemEventArgs"/> instance containing the event data.</param>
        protected virtual void OnItemDataBound(ListViewItemEventArgs e)
        {
            EventHandler<ListViewItemEventArgs> handler = (EventHandler<ListViewItemEventArgs>)Events[EventItemDataBound];

            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        #region Overriden design members
        /// <summary>
        /// Used internaly to verify child controls
        /// </summary>
        protected override void CreateChildControls()
        {
            // Child creation alone yields no rows and an empty itemsArray; rows come only from
            // PerformDataBinding.
            Controls.Clear();
            itemsArray = new ArrayList();
            // Child view state is discarded because rows are rebuilt from data rather than
            // restored.
            ClearChildViewState();
        }

        /// <summary>
        /// Performs the work of retrieving data from the underlying data source.
        /// </summary>
        protected override void PerformSelect()
        {
            // Manual binding raises DataBinding here before selecting. DataSourceID binding raises
            // it in the callback instead, so either way it fires once.
            if (!IsBoundUsingDataSourceID)
            {
                OnDataBinding(EventArgs.Empty);
            }
            // We dont need paging support anyway
            GetData().Select(CreateDataSourceSelectArguments(), OnDataSourceViewSelectCallback);
            // Clearing RequiresDataBinding and marking the control as bound keep EnsureDataBound
            // in OnPreRender from binding a second time.
            RequiresDataBinding = false;
            MarkAsDataBound();
            OnDataBound(EventArgs.Empty);
        }

        /// <summary>
        /// Invoked after a successful return from <see cref="M:System.Web.UI.DataSourceView.Select(System.Web.UI.DataSourceSelectArguments,System.Web.UI.DataSourceViewSelectCallback)" />
        /// before the retrieved data is data bound.
        /// </summary>
        /// <param name="retrievedData">The <see cref="T:System.Collections.IEnumerable" /> data retrieved from the data storage.</param>
        /// <remarks>
        /// Raises the <see cref="E:System.Web.UI.WebControls.BaseDataBoundControl.DataBinding" /> event.  The event will <b>only</b> be raised when the
        /// control is using declarative databinding.
        /// </remarks>
        void OnDataSourceViewSelectCallback(IEnumerable retrievedData)
        {
            if (IsBoundUsingDataSourceID)
            {
                OnDataBinding(EventArgs.Empty);
            }
            // Whatever the data source view returned, including null, goes straight to
            // PerformDataBinding.
            PerformDataBinding(retrievedData);
        }

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);

            // We have to clear the Controls collection because we DataBind this control
            // via BaseDataBoundControl.DataSourceView, but physically add controls
            // (RepeaterItems) in PerformSelect().
            Controls.Clear();
            ClearChildViewState();
        }

        protected override void PerformDataBinding(IEnumerable retrievedData)
        {
            base.PerformDataBinding(retrievedData);

            // The array is cleared in place rather than replaced, so a cached Items wrapper sees
            // the new rows.
            if (itemsArray != null)
            {
                itemsArray.Clear();
            }
            else
            {
                itemsArray = new ArrayList();
            }

            if (retrievedData != null)
            {
                ListViewItem item;
                int index = 0;
                // lastSeparatorValue starts null, so the first row with a non-null separator value
                // always gets a divider.
                string lastSeparatorValue = null;
                object separatorValue;
                SeparatorListViewItem separator;

                foreach (object dataItem in retrievedData)
                {
                    if (WithDataSeparator)
                    {
                        separatorValue = DataBinder.GetPropertyValue(dataItem, SeparatorProperty);

                        // Rows whose separator value is null get no divider and leave the
                        // comparison value unchanged.
                        if (separatorValue != null)
                        {
                            separator = new SeparatorListViewItem();

                            // Values are compared by their string form. The sequence A, A, B,
                            // null, B gives two dividers, A before the first row and B before the
                            // third.
                            if (lastSeparatorValue == null || lastSeparatorValue != separatorValue.ToString())
                            {
                                separator.Text = separatorValue.ToString();
                                Controls.Add(separator);
                                lastSeparatorValue = separatorValue.ToString();
                            }
                        }
                    }

                    // index counts only data rows, so dividers never shift ItemIndex: three rows
                    // get 0, 1 and 2 whatever dividers lie between them.
                    item = CreateItem(index++, true, dataItem);
                    itemsArray.Add(item);
                }
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Lets the base class bind before rendering if it still flags the control as needing
            // data binding.
            EnsureDataBound();
            base.OnPreRender(e);
        }

        private ListViewItem CreateItem(int itemIndex, bool dataBind, object dataItem)
        {
            // The virtual overload creates the row, so a subclass can substitute its own
            // ListViewItem type.
            ListViewItem item = CreateItem(itemIndex);
            ListViewItemEventArgs e = new ListViewItemEventArgs(item);
            // The template is instantiated before ItemCreated, so handlers can reach the row's
            // template controls.
            InitializeItem(item);

            if (dataBind)
            {
                item.DataItem = dataItem;
            }

            // ItemCreated fires with DataItem already set, but before the row is in Controls or
            // bound.
            OnItemCreated(e);

            // The item is added to Controls before DataBind so binding expressions in the template
            // can resolve through the naming container; DataItem is cleared after ItemDataBound so
            // the row does not keep a reference to the data.
            Controls.Add(item);

            if (dataBind)
            {
                item.DataBind();
                OnItemDataBound(e);
                item.DataItem = null;
            }

            return item;
        }
        #endregion

        #region Virtual members
        protected virtual void InitializeItem(ListViewItem item)
        {
            if (itemTemplate != null)
            {
                // Each call creates a fresh copy of the template's controls inside the given row.
                itemTemplate.InstantiateIn(item);
            }
        }

        protected virtual ListViewItem CreateItem(int itemIndex)
        {
            return new ListViewItem(itemIndex);
        }
        #endregion

        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);

            // The choice changes only the tag name; attributes are queued beforehand in both
            // cases.
            if (!IsNumberedList)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            }
            else
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Ol);
            }
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        /// <summary>
        /// Adds the attributes to render.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="writer" /> is null.
        ///                 </exception>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Listview);

            // Filter and inset are written only when enabled, as the lowercased value "true".
            if (SearchEngine)
            {
                writer.AddAttribute(MetadataAttribute.DataFilter, bool.TrueString.ToLower());
            }

            if (DataInset)
            {
                writer.AddAttribute(MetadataAttribute.DataInset, bool.TrueString.ToLower());
            }

            if (Theme != DataTheme.None)
            {
                // Theme is written as the lowercased enum member name, and None writes nothing.
                writer.AddAttribute(MetadataAttribute.DataTheme, Theme.ToString().ToLower());
            }

            if (SeparatorTheme != DataTheme.None)
            {
                // The toolkit's attribute name for divider rows, distinct from the overall list
                // theme; jQuery Mobile reads it as data-divider-theme.
                writer.AddAttribute(MetadataAttribute.DataDividerTheme, SeparatorTheme.ToString().ToLower());
            }
        }
        #endregion
    }
}
