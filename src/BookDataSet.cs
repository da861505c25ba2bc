/*
 * Defines a strongly typed ADO.NET DataSet holding one table named "book", whose rows carry string
 * contact and address fields, a DateTime birth field and an auto-numbered integer bookid that
 * serves as primary key. BookDataSet owns the table and keeps its tablebook field in step with the
 * Tables collection, rebuilding the table from an XML schema or XML data when it is deserialized.
 * bookDataTable defines the columns, caches a DataColumn reference for each, builds rows as
 * bookRow and re-raises the base row events as typed events. bookRow reads and writes each field
 * through those cached columns, so InitVars must run again whenever the table or its columns are
 * replaced. bookRowChangeEvent and bookRowChangeEventHandler carry a typed row and its
 * DataRowAction to subscribers.
 */
namespace work_VJnet {
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class BookDataSet : System.Data.DataSet {
        /// <summary>
        /// Cached reference to the "book" table, read by the book property. Every path that builds
        /// or replaces tables (InitClass, InitVars, Clone, deserialization) must leave it pointing
        /// at the table actually held in Tables, or null when no such table exists.
        /// </summary>
        private bookDataTable tablebook;
        /// <summary>
        /// Builds the empty schema through InitClass first and only then subscribes to collection
        /// changes, so the table add inside InitClass does not reach SchemaChanged.
        /// </summary>
        public BookDataSet() 
            : base() {
            this.InitClass();
            // One handler instance serves both the Tables and Relations collections; SchemaChanged
            // only reacts to removals, so adds and refreshes on either collection pass through
            // unhandled.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Deserialization constructor. When the stream carries an "XmlSchema" entry the schema is
        /// rebuilt from that text, otherwise the fixed schema from InitClass is used; in both cases
        /// the row data is then loaded by GetSerializationData.
        /// </summary>
        protected BookDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base() {
            // A null result means no schema string was stored, which selects the InitClass branch
            // below.
            System.String strSchema = ((System.String)(info.GetValue("XmlSchema", typeof(System.String))));
            if (strSchema != null) {
                // The schema is parsed into a plain DataSet first, so its settings and columns can
                // be copied into this typed instance afterwards.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                // Only a table named exactly "book" gets the typed wrapper; the wrapper starts
                // with no columns, and those arrive through the Merge call below.
                if (ds.Tables["book"] != null) {
                    this.Tables.Add(new bookDataTable(ds.Tables["book"]));
                }
                // The dataset-level settings are copied before the merge so that the merged tables
                // pick up this instance's name, namespace, locale and case rules.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies every column
                // and any other table from the schema dataset into this one, including the columns
                // of the typed "book" shell added above.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds tablebook and all column fields to the objects the merge produced;
                // without it the row accessors would read through null columns.
                this.InitVars();
            }
            else {
                // No stored schema: fall back to the fixed column layout, which also assigns
                // tablebook.
                this.InitClass();
            }
            // Loads the serialized row data into the schema prepared above, which is why the
            // schema branches must finish first.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Hidden from the property grid; its content, not the reference, is what a designer would
        /// persist.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public virtual bookDataTable book {
            get {
                return this.tablebook;
            }
        }
        /// <summary>
        /// Copies the schema only. The cast is valid because the base copy is created with this
        /// runtime type, and InitVars then binds tablebook and its columns to the table inside the
        /// copy instead of leaving them unset.
        /// </summary>
        public override System.Data.DataSet Clone() {
            BookDataSet cln = ((BookDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Returning false stops a designer from writing the tables out separately, since InitClass
        /// recreates them on construction.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        /// <summary>
        /// Same reasoning as ShouldSerializeTables, applied to the Relations collection.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Called when this dataset is read back from XML. Reset clears every table, relation and
        /// setting before the incoming content is applied, so nothing from the previous state
        /// survives.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            this.Reset();
            System.Data.DataSet ds = new System.Data.DataSet();
            // ReadXml reads both schema and data into a plain DataSet; the typed table is then
            // created from its "book" table and filled by Merge, following the same steps as the
            // deserialization constructor.
            ds.ReadXml(reader);
            // If the XML has no "book" table, InitVars below leaves tablebook null and the book
            // property then returns null.
            if (ds.Tables["book"] != null) {
                this.Tables.Add(new bookDataTable(ds.Tables["book"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        /// <summary>
        /// Produces the XmlSchema object describing this dataset by writing the schema into memory
        /// and parsing it back.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The null encoding argument makes the writer emit UTF-8 without a byte order mark.
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream at its end; rewinding to 0 is required or
            // XmlSchema.Read would see an empty document.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Re-reads the "book" table from Tables by name and, when present, rebinds its column
        /// fields. The cast throws if a table named "book" exists but is not a bookDataTable.
        /// </summary>
        internal void InitVars() {
            this.tablebook = ((bookDataTable)(this.Tables["book"]));
            if (this.tablebook != null) {
                this.tablebook.InitVars();
            }
        }
        /// <summary>
        /// Builds the fixed schema for a new instance: dataset settings first, then a fresh
        /// bookDataTable whose own constructor creates all columns and the key.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dd";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/dd.xsd";
            // A fixed culture plus CaseSensitive false means string comparisons in the table, such
            // as Select filters and sort order, use en-US rules and ignore case.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            // Keeps the unique primary key on bookid enforced, so adding a row with a repeated
            // bookid throws.
            this.EnforceConstraints = true;
            this.tablebook = new bookDataTable();
            this.Tables.Add(this.tablebook);
        }
        /// <summary>
        /// Always false, so a designer never writes the book table as a separate property.
        /// </summary>
        private bool ShouldSerializebook() {
            return false;
        }
        /// <summary>
        /// When any table or relation is removed, InitVars re-resolves tablebook from Tables, so
        /// removing the "book" table sets the property to null instead of leaving a reference to a
        /// detached table.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
                this.InitVars();
            }
        }
        /// <summary>
        /// The single typed table: 25 columns, a primary key on bookid, typed row creation and
        /// typed row events layered over the base DataTable events.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public class bookDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// One cached DataColumn per column, filled by InitClass for a new table or by InitVars
            /// when the columns came from elsewhere; the bookRow accessors read and write only
            /// through these fields.
            /// </summary>
            private System.Data.DataColumn columnaddress1;
            private System.Data.DataColumn columnaddress2;
            private System.Data.DataColumn columnalternativePhone;
            private System.Data.DataColumn columnbirth;
            private System.Data.DataColumn columnbirth_d;
            private System.Data.DataColumn columnbirth_m;
            private System.Data.DataColumn columnbirth_y;
            private System.Data.DataColumn columnbookid;
            private System.Data.DataColumn columncity;
            private System.Data.DataColumn columncivil_status;
            private System.Data.DataColumn columncountry;
            private System.Data.DataColumn columnemail;
            private System.Data.DataColumn columnfather_name;
            private System.Data.DataColumn columnfax;
            private System.Data.DataColumn columnfirst_name;
            private System.Data.DataColumn columnfunction;
            private System.Data.DataColumn columnhomephone;
            private System.Data.DataColumn columnmobilephone;
            private System.Data.DataColumn columnname;
            private System.Data.DataColumn columnoriginalfirst_name;
            private System.Data.DataColumn columnPhoto;
            private System.Data.DataColumn column_post_office_box;
            private System.Data.DataColumn columnsex;
            private System.Data.DataColumn columnweb;
            private System.Data.DataColumn columnworkphone;
            /// <summary>
            /// Backing delegates for the four typed events; each stays null until a handler is
            /// added and is tested for null before being invoked.
            /// </summary>
            private bookRowChangeEventHandler bookRowChangedHandler;
            private bookRowChangeEventHandler bookRowChangingHandler;
            private bookRowChangeEventHandler bookRowDeletedHandler;
            private bookRowChangeEventHandler bookRowDeletingHandler;
            /// <summary>
            /// Creates a complete table with all columns and the key; CreateInstance relies on this
            /// constructor.
            /// </summary>
            internal bookDataTable() 
                : base("book") {
                this.InitClass();
            }
            /// <summary>
            /// Builds an empty typed shell that takes its name and table-level settings from an
            /// existing table; columns are not copied here and must be supplied by a later Merge
            /// followed by InitVars.
            /// </summary>
            internal bookDataTable(System.Data.DataTable table) 
                : base(table.TableName) {
                // Case sensitivity, locale and namespace are set only where the source table
                // differs from its dataset, so in the common case they keep following the
                // containing dataset. table.DataSet must be non-null here, which holds for tables
                // taken from a DataSet's Tables collection.
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name, so two CultureInfo objects for the same
                // culture count as equal.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }
            /// <summary>
            /// Counts every entry in Rows, including rows marked deleted that have not yet been
            /// accepted.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public virtual int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal column accessors used by bookRow; each returns the cached field and is null
            /// if InitVars found no column of that name.
            /// </summary>
            internal System.Data.DataColumn address1Column {
                get {
                    return this.columnaddress1;
                }
            }
            internal System.Data.DataColumn address2Column {
                get {
                    return this.columnaddress2;
                }
            }
            internal System.Data.DataColumn alternativePhoneColumn {
                get {
                    return this.columnalternativePhone;
                }
            }
            internal System.Data.DataColumn birthColumn {
                get {
                    return this.columnbirth;
                }
            }
            internal System.Data.DataColumn birth_dColumn {
                get {
                    return this.columnbirth_d;
                }
            }
            internal System.Data.DataColumn birth_mColumn {
                get {
                    return this.columnbirth_m;
                }
            }
            internal System.Data.DataColumn birth_yColumn {
                get {
                    return this.columnbirth_y;
                }
            }
            internal System.Data.DataColumn bookidColumn {
                get {
                    return this.columnbookid;
                }
            }
            internal System.Data.DataColumn cityColumn {
                get {
                    return this.columncity;
                }
            }
            internal System.Data.DataColumn civil_statusColumn {
                get {
                    return this.columncivil_status;
                }
            }
            internal System.Data.DataColumn countryColumn {
                get {
                    return this.columncountry;
                }
            }
            internal System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            internal System.Data.DataColumn father_nameColumn {
                get {
                    return this.columnfather_name;
                }
            }
            internal System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            internal System.Data.DataColumn first_nameColumn {
                get {
                    return this.columnfirst_name;
                }
            }
            internal System.Data.DataColumn functionColumn {
                get {
                    return this.columnfunction;
                }
            }
            internal System.Data.DataColumn homephoneColumn {
                get {
                    return this.columnhomephone;
                }
            }
            internal System.Data.DataColumn mobilephoneColumn {
                get {
                    return this.columnmobilephone;
                }
            }
            internal System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            internal System.Data.DataColumn originalfirst_nameColumn {
                get {
                    return this.columnoriginalfirst_name;
                }
            }
            internal System.Data.DataColumn PhotoColumn {
                get {
                    return this.columnPhoto;
                }
            }
            /// <summary>
            /// Exposes the column named "post-office_box"; the hyphen cannot appear in a C#
            /// identifier, hence the different member name.
            /// </summary>
            internal System.Data.DataColumn _post_office_boxColumn {
                get {
                    return this.column_post_office_box;
                }
            }
            internal System.Data.DataColumn sexColumn {
                get {
                    return this.columnsex;
                }
            }
            internal System.Data.DataColumn webColumn {
                get {
                    return this.columnweb;
                }
            }
            internal System.Data.DataColumn workphoneColumn {
                get {
                    return this.columnworkphone;
                }
            }
            /// <summary>
            /// Typed positional access; the cast holds because NewRowFromBuilder makes every row a
            /// bookRow, and an index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public virtual bookRow this[int index] {
                get {
                    return ((bookRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Subscribing adds the handler to the backing delegate with Delegate.Combine and
            /// unsubscribing removes it with Delegate.Remove; removing a handler that was never
            /// added leaves the list unchanged.
            /// </summary>
            public virtual event bookRowChangeEventHandler bookRowChanged {
                add {
                    this.bookRowChangedHandler = ((bookRowChangeEventHandler)(System.Delegate.Combine(this.bookRowChangedHandler, value)));
                }
                remove {
                    this.bookRowChangedHandler = ((bookRowChangeEventHandler)(System.Delegate.Remove(this.bookRowChangedHandler, value)));
                }
            }
            public virtual event bookRowChangeEventHandler bookRowChanging {
                add {
                    this.bookRowChangingHandler = ((bookRowChangeEventHandler)(System.Delegate.Combine(this.bookRowChangingHandler, value)));
                }
                remove {
                    this.bookRowChangingHandler = ((bookRowChangeEventHandler)(System.Delegate.Remove(this.bookRowChangingHandler, value)));
                }
            }
            public virtual event bookRowChangeEventHandler bookRowDeleted {
                add {
                    this.bookRowDeletedHandler = ((bookRowChangeEventHandler)(System.Delegate.Combine(this.bookRowDeletedHandler, value)));
                }
                remove {
                    this.bookRowDeletedHandler = ((bookRowChangeEventHandler)(System.Delegate.Remove(this.bookRowDeletedHandler, value)));
                }
            }
            public virtual event bookRowChangeEventHandler bookRowDeleting {
                add {
                    this.bookRowDeletingHandler = ((bookRowChangeEventHandler)(System.Delegate.Combine(this.bookRowDeletingHandler, value)));
                }
                remove {
                    this.bookRowDeletingHandler = ((bookRowChangeEventHandler)(System.Delegate.Remove(this.bookRowDeletingHandler, value)));
                }
            }
            /// <summary>
            /// Adds a row that must come from NewbookRow on this table; a row already in a table,
            /// or one that breaks the bookid key, makes Rows.Add throw.
            /// </summary>
            public virtual void AddbookRow(bookRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Creates, fills and adds a row in one call. The parameters omit bookid because that
            /// column numbers itself, and the values are placed by position, not by name.
            /// </summary>
            public virtual bookRow AddbookRow(System.String address1, System.String address2, System.String alternativePhone, System.DateTime birth, System.String birth_d, System.String birth_m, System.String birth_y, System.String city, System.String civil_status, System.String country, System.String email, System.String father_name, System.String fax, System.String first_name, System.String function, System.String homephone, System.String mobilephone, System.String name, System.String originalfirst_name, System.String Photo, System.String _post_office_box, System.String sex, System.String web, System.String workphone) {
                bookRow rowbookRow = ((bookRow)(this.NewRow()));
                // ItemArray is positional, so this array must follow the order of the Columns.Add
                // calls in InitClass: address1 to birth_y fill positions 0 to 6, the null at
                // position 7 is bookid, and city to workphone fill positions 8 to 24, for 25
                // values in all. A null entry makes the column take its default, which for the
                // auto-increment bookid is the next number.
                rowbookRow.ItemArray = new System.Object[] {
                        address1,
                        address2,
                        alternativePhone,
                        birth,
                        birth_d,
                        birth_m,
                        birth_y,
                        null,
                        city,
                        civil_status,
                        country,
                        email,
                        father_name,
                        fax,
                        first_name,
                        function,
                        homephone,
                        mobilephone,
                        name,
                        originalfirst_name,
                        Photo,
                        _post_office_box,
                        sex,
                        web,
                        workphone};
                // Adding checks the unique key and raises the changing and changed events; the row
                // is returned so the caller can read the bookid it was given.
                this.Rows.Add(rowbookRow);
                return rowbookRow;
            }
            /// <summary>
            /// Looks the row up through the primary key set in InitClass, which Rows.Find requires;
            /// returns null when no row has that bookid.
            /// </summary>
            public virtual bookRow FindBybookid(int bookid) {
                return ((bookRow)(this.Rows.Find(new System.Object[] {
                            bookid})));
            }
            /// <summary>
            /// Lets foreach run over the table directly; the items are DataRow objects that can be
            /// cast to bookRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// The base copy is created through CreateInstance, so the cast to bookDataTable is
            /// valid; InitVars then binds the column fields to the columns the copy actually holds
            /// rather than leaving them set from its own construction.
            /// </summary>
            public override System.Data.DataTable Clone() {
                bookDataTable cln = ((bookDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures copies made by the base class, such as Clone and Copy, are typed tables
            /// rather than plain DataTable instances.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                return new bookDataTable();
            }
            /// <summary>
            /// Rebinds every column field by name after columns have been supplied from outside
            /// InitClass, for example by Merge or cloning. A name that is absent leaves its field
            /// null, and any bookRow accessor using that field then fails.
            /// </summary>
            internal void InitVars() {
                this.columnaddress1 = base.Columns["address1"];
                this.columnaddress2 = base.Columns["address2"];
                this.columnalternativePhone = base.Columns["alternativePhone"];
                this.columnbirth = base.Columns["birth"];
                this.columnbirth_d = base.Columns["birth_d"];
                this.columnbirth_m = base.Columns["birth_m"];
                this.columnbirth_y = base.Columns["birth_y"];
                this.columnbookid = base.Columns["bookid"];
                this.columncity = base.Columns["city"];
                this.columncivil_status = base.Columns["civil_status"];
                this.columncountry = base.Columns["country"];
                this.columnemail = base.Columns["email"];
                this.columnfather_name = base.Columns["father_name"];
                this.columnfax = base.Columns["fax"];
                this.columnfirst_name = base.Columns["first_name"];
                this.columnfunction = base.Columns["function"];
                this.columnhomephone = base.Columns["homephone"];
                this.columnmobilephone = base.Columns["mobilephone"];
                this.columnname = base.Columns["name"];
                this.columnoriginalfirst_name = base.Columns["originalfirst_name"];
                this.columnPhoto = base.Columns["Photo"];
                // The lookup uses the hyphenated column name, matching the name given in
                // InitClass.
                this.column_post_office_box = base.Columns["post-office_box"];
                this.columnsex = base.Columns["sex"];
                this.columnweb = base.Columns["web"];
                this.columnworkphone = base.Columns["workphone"];
            }
            /// <summary>
            /// Creates the 25 columns in a fixed order that AddbookRow's positional array depends
            /// on, then sets up the key on bookid. Every column is mapped as an XML element, all
            /// are strings except birth (DateTime) and bookid (int).
            /// </summary>
            private void InitClass() {
                this.columnaddress1 = new System.Data.DataColumn("address1", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddress1);
                this.columnaddress2 = new System.Data.DataColumn("address2", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddress2);
                this.columnalternativePhone = new System.Data.DataColumn("alternativePhone", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnalternativePhone);
                this.columnbirth = new System.Data.DataColumn("birth", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbirth);
                this.columnbirth_d = new System.Data.DataColumn("birth_d", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbirth_d);
                this.columnbirth_m = new System.Data.DataColumn("birth_m", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbirth_m);
                this.columnbirth_y = new System.Data.DataColumn("birth_y", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbirth_y);
                this.columnbookid = new System.Data.DataColumn("bookid", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbookid);
                this.columncity = new System.Data.DataColumn("city", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncity);
                this.columncivil_status = new System.Data.DataColumn("civil_status", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncivil_status);
                this.columncountry = new System.Data.DataColumn("country", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncountry);
                this.columnemail = new System.Data.DataColumn("email", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnfather_name = new System.Data.DataColumn("father_name", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfather_name);
                this.columnfax = new System.Data.DataColumn("fax", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnfirst_name = new System.Data.DataColumn("first_name", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirst_name);
                this.columnfunction = new System.Data.DataColumn("function", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunction);
                this.columnhomephone = new System.Data.DataColumn("homephone", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnhomephone);
                this.columnmobilephone = new System.Data.DataColumn("mobilephone", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmobilephone);
                this.columnname = new System.Data.DataColumn("name", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnoriginalfirst_name = new System.Data.DataColumn("originalfirst_name", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnoriginalfirst_name);
                this.columnPhoto = new System.Data.DataColumn("Photo", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoto);
                this.column_post_office_box = new System.Data.DataColumn("post-office_box", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column_post_office_box);
                this.columnsex = new System.Data.DataColumn("sex", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsex);
                this.columnweb = new System.Data.DataColumn("web", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnweb);
                this.columnworkphone = new System.Data.DataColumn("workphone", typeof(System.String), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnworkphone);
                // The third argument marks this unique constraint as the primary key, which is
                // what lets FindBybookid use Rows.Find.
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnbookid}, true));
                // With the default seed 0 and step 1, three rows added to an empty table receive
                // bookid 0, 1 and 2 in that order.
                this.columnbookid.AutoIncrement = true;
                // bookid may never hold DBNull, which is why the bookRow.bookid getter has no
                // DBNull handling.
                this.columnbookid.AllowDBNull = false;
                this.columnbookid.Unique = true;
            }
            /// <summary>
            /// Creates a detached bookRow with this table's schema and defaults, including the next
            /// auto-increment bookid; it must still be added with AddbookRow.
            /// </summary>
            public virtual bookRow NewbookRow() {
                return ((bookRow)(this.NewRow()));
            }
            /// <summary>
            /// Every row the table creates goes through here, which is what makes the bookRow casts
            /// in the indexer and event methods valid.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new bookRow(builder);
            }
            /// <summary>
            /// Reports bookRow as the row type to the base class wherever it needs to create arrays
            /// of rows.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(bookRow);
            }
            /// <summary>
            /// The base handlers run first, then the typed handlers receive the same row, cast to
            /// bookRow, and action wrapped in a bookRowChangeEvent.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (this.bookRowChangedHandler != null) {
                    this.bookRowChangedHandler.Invoke(this, new bookRowChangeEvent(((bookRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Runs before a change is committed; an exception thrown by a typed handler here
            /// propagates out of the change that raised it.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (this.bookRowChangingHandler != null) {
                    this.bookRowChangingHandler.Invoke(this, new bookRowChangeEvent(((bookRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised after a row has been marked deleted, with the typed row passed along as in
            /// OnRowChanged.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (this.bookRowDeletedHandler != null) {
                    this.bookRowDeletedHandler.Invoke(this, new bookRowChangeEvent(((bookRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before deletion; like the other three overrides it calls the base first and
            /// then the typed handlers, if any.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (this.bookRowDeletingHandler != null) {
                    this.bookRowDeletingHandler.Invoke(this, new bookRowChangeEvent(((bookRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Rows.Remove detaches the row from the table entirely instead of marking it deleted,
            /// so no deleted version of it is kept in Rows.
            /// </summary>
            public virtual void RemovebookRow(bookRow row) {
                this.Rows.Remove(row);
            }
        }
        /// <summary>
        /// Typed row whose properties read and write the columns of its owning bookDataTable
        /// through that table's cached column fields.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public class bookRow : System.Data.DataRow {
            private bookDataTable tablebook;
            /// <summary>
            /// Only the table's NewRowFromBuilder creates rows, so the cast of Table to
            /// bookDataTable succeeds; the reference is cached for every accessor below.
            /// </summary>
            internal bookRow(System.Data.DataRowBuilder rb) 
                : base(rb) {
                this.tablebook = ((bookDataTable)(this.Table));
            }
            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, which is rethrown as
            /// StrongTypingException; callers should test Isaddress1Null first. The other nullable
            /// properties follow this same pattern.
            /// </summary>
            public virtual System.String address1 {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.address1Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.address1Column] = value;
                }
            }
            public virtual System.String address2 {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.address2Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.address2Column] = value;
                }
            }
            public virtual System.String alternativePhone {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.alternativePhoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.alternativePhoneColumn] = value;
                }
            }
            /// <summary>
            /// The only DateTime field; a DBNull value fails the cast and raises
            /// StrongTypingException the same way as the string fields.
            /// </summary>
            public virtual System.DateTime birth {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablebook.birthColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.birthColumn] = value;
                }
            }
            public virtual System.String birth_d {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.birth_dColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.birth_dColumn] = value;
                }
            }
            public virtual System.String birth_m {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.birth_mColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.birth_mColumn] = value;
                }
            }
            public virtual System.String birth_y {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.birth_yColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.birth_yColumn] = value;
                }
            }
            /// <summary>
            /// No DBNull handling is needed because the column disallows DBNull; assigning a value
            /// already used by another row in the table violates the primary key and throws.
            /// </summary>
            public virtual int bookid {
                get {
                    return ((int)(this[this.tablebook.bookidColumn]));
                }
                set {
                    this[this.tablebook.bookidColumn] = value;
                }
            }
            public virtual System.String city {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.cityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.cityColumn] = value;
                }
            }
            public virtual System.String civil_status {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.civil_statusColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.civil_statusColumn] = value;
                }
            }
            public virtual System.String country {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.countryColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.countryColumn] = value;
                }
            }
            public virtual System.String email {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.emailColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.emailColumn] = value;
                }
            }
            public virtual System.String father_name {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.father_nameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.father_nameColumn] = value;
                }
            }
            public virtual System.String fax {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.faxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.faxColumn] = value;
                }
            }
            public virtual System.String first_name {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.first_nameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.first_nameColumn] = value;
                }
            }
            public virtual System.String function {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.functionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.functionColumn] = value;
                }
            }
            public virtual System.String homephone {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.homephoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.homephoneColumn] = value;
                }
            }
            public virtual System.String mobilephone {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.mobilephoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.mobilephoneColumn] = value;
                }
            }
            public virtual System.String name {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.nameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.nameColumn] = value;
                }
            }
            public virtual System.String originalfirst_name {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.originalfirst_nameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.originalfirst_nameColumn] = value;
                }
            }
            public virtual System.String Photo {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.PhotoColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.PhotoColumn] = value;
                }
            }
            /// <summary>
            /// Reads and writes the "post-office_box" column through the table's
            /// _post_office_boxColumn.
            /// </summary>
            public virtual System.String _post_office_box {
                get {
                    try {
                        return ((System.String)(this[this.tablebook._post_office_boxColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook._post_office_boxColumn] = value;
                }
            }
            public virtual System.String sex {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.sexColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.sexColumn] = value;
                }
            }
            public virtual System.String web {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.webColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.webColumn] = value;
                }
            }
            public virtual System.String workphone {
                get {
                    try {
                        return ((System.String)(this[this.tablebook.workphoneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebook.workphoneColumn] = value;
                }
            }
            /// <summary>
            /// Each Is...Null method reports whether the column currently holds DBNull, and is the
            /// check to make before reading the matching property.
            /// </summary>
            public virtual bool Isaddress1Null() {
                return this.IsNull(this.tablebook.address1Column);
            }
            /// <summary>
            /// Each Set...Null method stores DBNull in its column, which for a row already in the
            /// table raises the row changing and changed events like any other edit.
            /// </summary>
            public virtual void Setaddress1Null() {
                this[this.tablebook.address1Column] = System.Convert.DBNull;
            }
            public virtual bool Isaddress2Null() {
                return this.IsNull(this.tablebook.address2Column);
            }
            public virtual void Setaddress2Null() {
                this[this.tablebook.address2Column] = System.Convert.DBNull;
            }
            public virtual bool IsalternativePhoneNull() {
                return this.IsNull(this.tablebook.alternativePhoneColumn);
            }
            public virtual void SetalternativePhoneNull() {
                this[this.tablebook.alternativePhoneColumn] = System.Convert.DBNull;
            }
            public virtual bool IsbirthNull() {
                return this.IsNull(this.tablebook.birthColumn);
            }
            public virtual void SetbirthNull() {
                this[this.tablebook.birthColumn] = System.Convert.DBNull;
            }
            public virtual bool Isbirth_dNull() {
                return this.IsNull(this.tablebook.birth_dColumn);
            }
            public virtual void Setbirth_dNull() {
                this[this.tablebook.birth_dColumn] = System.Convert.DBNull;
            }
            public virtual bool Isbirth_mNull() {
                return this.IsNull(this.tablebook.birth_mColumn);
            }
            public virtual void Setbirth_mNull() {
                this[this.tablebook.birth_mColumn] = System.Convert.DBNull;
            }
            public virtual bool Isbirth_yNull() {
                return this.IsNull(this.tablebook.birth_yColumn);
            }
            public virtual void Setbirth_yNull() {
                this[this.tablebook.birth_yColumn] = System.Convert.DBNull;
            }
            public virtual bool IscityNull() {
                return this.IsNull(this.tablebook.cityColumn);
            }
            public virtual void SetcityNull() {
                this[this.tablebook.cityColumn] = System.Convert.DBNull;
            }
            public virtual bool Iscivil_statusNull() {
                return this.IsNull(this.tablebook.civil_statusColumn);
            }
            public virtual void Setcivil_statusNull() {
                this[this.tablebook.civil_statusColumn] = System.Convert.DBNull;
            }
            public virtual bool IscountryNull() {
                return this.IsNull(this.tablebook.countryColumn);
            }
            public virtual void SetcountryNull() {
                this[this.tablebook.countryColumn] = System.Convert.DBNull;
            }
            public virtual bool IsemailNull() {
                return this.IsNull(this.tablebook.emailColumn);
            }
            public virtual void SetemailNull() {
                this[this.tablebook.emailColumn] = System.Convert.DBNull;
            }
            public virtual bool Isfather_nameNull() {
                return this.IsNull(this.tablebook.father_nameColumn);
            }
            public virtual void Setfather_nameNull() {
                this[this.tablebook.father_nameColumn] = System.Convert.DBNull;
            }
            public virtual bool IsfaxNull() {
                return this.IsNull(this.tablebook.faxColumn);
            }
            public virtual void SetfaxNull() {
                this[this.tablebook.faxColumn] = System.Convert.DBNull;
            }
            public virtual bool Isfirst_nameNull() {
                return this.IsNull(this.tablebook.first_nameColumn);
            }
            public virtual void Setfirst_nameNull() {
                this[this.tablebook.first_nameColumn] = System.Convert.DBNull;
            }
            public virtual bool IsfunctionNull() {
                return this.IsNull(this.tablebook.functionColumn);
            }
            public virtual void SetfunctionNull() {
                this[this.tablebook.functionColumn] = System.Convert.DBNull;
            }
            public virtual bool IshomephoneNull() {
                return this.IsNull(this.tablebook.homephoneColumn);
            }
            public virtual void SethomephoneNull() {
                this[this.tablebook.homephoneColumn] = System.Convert.DBNull;
            }
            public virtual bool IsmobilephoneNull() {
                return this.IsNull(this.tablebook.mobilephoneColumn);
            }
            public virtual void SetmobilephoneNull() {
                this[this.tablebook.mobilephoneColumn] = System.Convert.DBNull;
            }
            public virtual bool IsnameNull() {
                return this.IsNull(this.tablebook.nameColumn);
            }
            public virtual void SetnameNull() {
                this[this.tablebook.nameColumn] = System.Convert.DBNull;
            }
            public virtual bool Isoriginalfirst_nameNull() {
                return this.IsNull(this.tablebook.originalfirst_nameColumn);
            }
            public virtual void Setoriginalfirst_nameNull() {
                this[this.tablebook.originalfirst_nameColumn] = System.Convert.DBNull;
            }
            public virtual bool IsPhotoNull() {
                return this.IsNull(this.tablebook.PhotoColumn);
            }
            public virtual void SetPhotoNull() {
                this[this.tablebook.PhotoColumn] = System.Convert.DBNull;
            }
            public virtual bool Is_post_office_boxNull() {
                return this.IsNull(this.tablebook._post_office_boxColumn);
            }
            public virtual void Set_post_office_boxNull() {
                this[this.tablebook._post_office_boxColumn] = System.Convert.DBNull;
            }
            public virtual bool IssexNull() {
                return this.IsNull(this.tablebook.sexColumn);
            }
            public virtual void SetsexNull() {
                this[this.tablebook.sexColumn] = System.Convert.DBNull;
            }
            public virtual bool IswebNull() {
                return this.IsNull(this.tablebook.webColumn);
            }
            public virtual void SetwebNull() {
                this[this.tablebook.webColumn] = System.Convert.DBNull;
            }
            public virtual bool IsworkphoneNull() {
                return this.IsNull(this.tablebook.workphoneColumn);
            }
            public virtual void SetworkphoneNull() {
                this[this.tablebook.workphoneColumn] = System.Convert.DBNull;
            }
        }
        /// <summary>
        /// Immutable event data pairing a typed row with the DataRowAction that triggered the
        /// event.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public class bookRowChangeEvent : System.EventArgs {
            private bookRow eventRow;
            private System.Data.DataRowAction eventAction;
            /// <summary>
            /// Stores the row and action as passed; a null row is accepted here unchanged.
            /// </summary>
            public bookRowChangeEvent(bookRow row, System.Data.DataRowAction action) 
                : base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            public virtual bookRow Row {
                get {
                    return this.eventRow;
                }
            }
            public virtual System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Signature shared by all four typed row events on bookDataTable; sender is the table that
        /// raised the event.
        /// </summary>
        public delegate void bookRowChangeEventHandler(System.Object sender, bookRowChangeEvent e);
    }
}
