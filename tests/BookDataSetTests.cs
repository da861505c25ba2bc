/*
 * Exercises the typed DataSet BookDataSet from outside, with one xUnit fact per job and a fresh
 * set in each, so no state passes between tests. Most facts add rows through AddEntry, which fills
 * only name, city and birth. They then check the typed accessors against the plain DataTable view,
 * the bookid key the table assigns, row events, cloning, and round trips through XML files,
 * XmlSerializer and BinaryFormatter. Many asserts depend on key numbering starting at 0 in each
 * new set, so the first row added is found by key 0 and the second by key 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace work_VJnet.Tests {
    /// <summary>
    /// One test a job of ../shared/jobs.md, through BookDataSet as a calling program uses it.
    /// </summary>
    public class BookDataSetTests {
        /// <summary>
        /// Expected namespace of the set. J1, J8 and J9 compare it with the set itself, the root of
        /// written XML, a schema read back and the schema reported for serialization.
        /// </summary>
        private const string SetNamespace = "http://www.tempuri.org/dd.xsd";

        /// <summary>
        /// Positional call with 24 arguments, one per column except bookid, in the column order
        /// asserted in J1: birth is the 4th argument, city the 8th and name the 18th. All other
        /// fields are passed as null, so callers must not read them through the typed properties,
        /// which throw StrongTypingException on null as J3 shows.
        /// </summary>
        private BookDataSet.bookRow AddEntry(BookDataSet ds, string name, string city, DateTime birth) {
            return ds.book.AddbookRow(null, null, null, birth, null, null, null, city, null, null, null, null, null, null, null, null, null, name, null, null, null, null, null, null);
        }

        [Fact]
        public void J1_CreateAddressBook() {
            BookDataSet ds = new BookDataSet();
            // Name, namespace, locale and case-insensitive comparison belong to the set; the last
            // is what lets the Select below match.
            Assert.Equal("dd", ds.DataSetName);
            Assert.Equal(SetNamespace, ds.Namespace);
            Assert.Equal("en-US", ds.Locale.Name);
            Assert.False(ds.CaseSensitive);
            Assert.Single(ds.Tables);
            // The typed property and the lookup by name must give the very same table object.
            Assert.Same(ds.Tables["book"], ds.book);
            // Expected column order of the table. bookid sits here between birth_y and city, while
            // AddbookRow takes no bookid argument, so its parameter list is this list minus one.
            string[] names = { "address1", "address2", "alternativePhone", "birth", "birth_d", "birth_m", "birth_y", "bookid", "city", "civil_status", "country", "email", "father_name", "fax", "first_name", "function", "homephone", "mobilephone", "name", "originalfirst_name", "Photo", "post-office_box", "sex", "web", "workphone" };
            List<string> actual = new List<string>();
            foreach (DataColumn column in ds.book.Columns) {
                actual.Add(column.ColumnName);
            }
            Assert.Equal(names, actual);
            DataColumn bookid = ds.book.Columns["bookid"];
            // bookid alone is the primary key; it counts up from seed 0 and may not be null.
            Assert.Equal(new DataColumn[] { bookid }, ds.book.PrimaryKey);
            Assert.True(bookid.AutoIncrement);
            Assert.Equal(0, bookid.AutoIncrementSeed);
            Assert.False(bookid.AllowDBNull);
            Assert.Equal(typeof(DateTime), ds.book.Columns["birth"].DataType);

            this.AddEntry(ds, "Smith", "Leeds", new DateTime(1970, 1, 2));
            // The filter says 'SMITH' while the stored value is 'Smith'; one row is found only
            // because the set is not case sensitive.
            DataRow[] found = ds.book.Select("name = 'SMITH'");
            Assert.Single(found);
            Assert.Equal("Smith", ((BookDataSet.bookRow)found[0]).name);
        }

        [Fact]
        public void J2_AddEntries() {
            BookDataSet ds = new BookDataSet();
            // Fills all 24 fields in parameter order. The asserts below check positions 1, 4, 8,
            // 18, 21 and 24, so a shift in the order would be caught.
            BookDataSet.bookRow first = ds.book.AddbookRow("1 High St", "Flat 2", "555-0100", new DateTime(1980, 5, 17), "17", "5", "1980", "York", "single", "UK", "ann@example.org", "Tom", "555-0101", "Ann", "clerk", "555-0102", "555-0103", "Lee", "Anne", "ann.png", "PO 7", "f", "example.org", "555-0104");
            BookDataSet.bookRow second = this.AddEntry(ds, "Hall", "Bath", new DateTime(1990, 1, 1));
            BookDataSet.bookRow third = ds.book.NewbookRow();
            third.name = "Cole";
            third.email = "cole@example.org";
            ds.book.AddbookRow(third);

            Assert.Equal("1 High St", first.address1);
            Assert.Equal(new DateTime(1980, 5, 17), first.birth);
            Assert.Equal("York", first.city);
            Assert.Equal("Lee", first.name);
            // The hyphenated column is exposed as _post_office_box; it and the string indexer read
            // the same column.
            Assert.Equal("PO 7", first._post_office_box);
            Assert.Equal("PO 7", first["post-office_box"]);
            Assert.Equal("555-0104", first.workphone);
            Assert.Equal("cole@example.org", third.email);
            // Positional add, helper add and NewbookRow plus AddbookRow share one counter, so keys
            // are 0, 1 and 2 in the order of adding.
            Assert.Equal(new int[] { 0, 1, 2 }, new int[] { first.bookid, second.bookid, third.bookid });

            // A key set by hand to 1 collides with second. The add throws ConstraintException, the
            // count stays at 3, and key 1 still finds the earlier row.
            BookDataSet.bookRow duplicate = ds.book.NewbookRow();
            duplicate.bookid = 1;
            duplicate.name = "Again";
            Assert.Throws<ConstraintException>(() => ds.book.AddbookRow(duplicate));
            Assert.Equal(3, ds.book.Count);
            Assert.Same(second, ds.book.FindBybookid(1));
        }

        [Fact]
        public void J3_ReadAndChangeFields() {
            BookDataSet ds = new BookDataSet();
            BookDataSet.bookRow row = ds.book.NewbookRow();
            row.name = "Ward";
            ds.book.AddbookRow(row);

            // Fields never set read as null through Is...Null, and the typed getter throws instead
            // of returning a default value.
            Assert.True(row.IsemailNull());
            Assert.Throws<StrongTypingException>(() => row.email);
            Assert.True(row.IsbirthNull());
            Assert.Throws<StrongTypingException>(() => row.birth);

            row.email = "ward@example.org";
            row.birth = new DateTime(2001, 3, 4);
            Assert.False(row.IsemailNull());
            Assert.Equal("ward@example.org", row.email);
            Assert.Equal(new DateTime(2001, 3, 4), row.birth);

            // Set...Null returns a column to null without touching other columns such as name.
            row.SetemailNull();
            row.SetbirthNull();
            Assert.True(row.IsemailNull());
            Assert.True(row.IsbirthNull());
            Assert.Throws<StrongTypingException>(() => row.email);
            Assert.Equal("Ward", row.name);
        }

        [Fact]
        public void J4_LookUpAndList() {
            BookDataSet ds = new BookDataSet();
            BookDataSet.bookRow a = this.AddEntry(ds, "Ames", "Hull", new DateTime(1960, 1, 1));
            BookDataSet.bookRow b = this.AddEntry(ds, "Best", "Ely", new DateTime(1961, 1, 1));
            BookDataSet.bookRow c = this.AddEntry(ds, "Cray", "Wells", new DateTime(1962, 1, 1));

            // FindBybookid returns the same row object for a present key and null, not an
            // exception, for an absent one.
            Assert.Same(b, ds.book.FindBybookid(b.bookid));
            Assert.Null(ds.book.FindBybookid(99));
            Assert.Equal(3, ds.book.Count);
            // Both the indexer and enumeration follow the order of adding.
            Assert.Same(c, ds.book[2]);
            List<BookDataSet.bookRow> listed = new List<BookDataSet.bookRow>();
            foreach (BookDataSet.bookRow row in ds.book) {
                listed.Add(row);
            }
            Assert.Equal(new BookDataSet.bookRow[] { a, b, c }, listed);
        }

        [Fact]
        public void J5_RemoveEntry() {
            BookDataSet ds = new BookDataSet();
            this.AddEntry(ds, "Dunn", "Ripon", new DateTime(1950, 6, 7));
            BookDataSet.bookRow gone = this.AddEntry(ds, "Eyre", "Truro", new DateTime(1951, 6, 7));
            // The rows are committed before one is removed. The test then checks that the removed
            // key finds nothing and that the remaining row moves to index 0.
            ds.AcceptChanges();
            int id = gone.bookid;

            ds.book.RemovebookRow(gone);
            Assert.Equal(1, ds.book.Count);
            Assert.Null(ds.book.FindBybookid(id));
            Assert.Equal("Dunn", ds.book[0].name);
        }

        [Fact]
        public void J6_RowEvents() {
            BookDataSet ds = new BookDataSet();
            List<string> seen = new List<string>();
            List<BookDataSet.bookRow> rows = new List<BookDataSet.bookRow>();
            // Each handler logs the action and the row. The expected sequence shows that adding,
            // changing a field and removing each raise a before/after pair in that order, all for
            // the same row.
            ds.book.bookRowChanging += (sender, e) => { seen.Add("Changing " + e.Action); rows.Add(e.Row); };
            ds.book.bookRowChanged += (sender, e) => { seen.Add("Changed " + e.Action); rows.Add(e.Row); };
            ds.book.bookRowDeleting += (sender, e) => { seen.Add("Deleting " + e.Action); rows.Add(e.Row); };
            ds.book.bookRowDeleted += (sender, e) => { seen.Add("Deleted " + e.Action); rows.Add(e.Row); };

            BookDataSet.bookRow row = this.AddEntry(ds, "Fox", "Poole", new DateTime(1975, 8, 9));
            row.city = "Derby";
            ds.book.RemovebookRow(row);
            Assert.Equal(new string[] { "Changing Add", "Changed Add", "Changing Change", "Changed Change", "Deleting Delete", "Deleted Delete" }, seen);
            Assert.All(rows, (BookDataSet.bookRow r) => Assert.Same(row, r));

            BookDataSet.bookRow kept = this.AddEntry(ds, "Gray", "Diss", new DateTime(1976, 8, 9));
            // A Changing handler that throws on Change cancels the edit: the exception reaches the
            // setter's caller and the city keeps its old value. It is attached after kept is
            // added, so that add does not reach it.
            ds.book.bookRowChanging += (sender, e) => {
                if (e.Action == DataRowAction.Change) {
                    throw new InvalidOperationException("refused");
                }
            };
            Assert.Throws<InvalidOperationException>(() => kept.city = "Bude");
            Assert.Equal("Diss", kept.city);
        }

        [Fact]
        public void J7_CopySchema() {
            BookDataSet ds = new BookDataSet();
            this.AddEntry(ds, "Hart", "Stow", new DateTime(1985, 2, 3));

            // Clone copies the schema without rows. The copy's typed property must point at its
            // own table, and its key counter must work for new rows there.
            BookDataSet copy = (BookDataSet)ds.Clone();
            Assert.NotNull(copy.book);
            Assert.NotSame(ds.book, copy.book);
            Assert.Same(copy.Tables["book"], copy.book);
            Assert.Equal(0, copy.book.Count);
            Assert.Equal(ds.book.Columns.Count, copy.book.Columns.Count);
            BookDataSet.bookRow added = this.AddEntry(copy, "Iles", "Ware", new DateTime(1986, 2, 3));
            Assert.Equal("Ware", added.city);
            Assert.Same(added, copy.book.FindBybookid(added.bookid));

            // A table cloned on its own keeps its typed class and its FindBybookid lookup.
            BookDataSet.bookDataTable table = (BookDataSet.bookDataTable)ds.book.Clone();
            Assert.NotSame(ds.book, table);
            Assert.Equal(0, table.Count);
            Assert.Equal(ds.book.Columns.Count, table.Columns.Count);
            BookDataSet.bookRow row = table.NewbookRow();
            row.name = "Jude";
            table.AddbookRow(row);
            Assert.Equal("Jude", table.FindBybookid(row.bookid).name);
        }

        [Fact]
        public void J8_SaveAndLoadXmlFile() {
            BookDataSet ds = new BookDataSet();
            this.AddEntry(ds, "Kerr", "Oban", new DateTime(1966, 10, 11));
            this.AddEntry(ds, "Lowe", "Alloa", new DateTime(1967, 12, 13));
            // Both temporary files are deleted in finally, even when an assertion fails.
            string file = Path.GetTempFileName();
            string schemaFile = Path.GetTempFileName();
            try {
                ds.WriteXml(file);
                // The root element is named after the set and placed in its namespace.
                Assert.Equal(XName.Get("dd", SetNamespace), XDocument.Load(file).Root.Name);

                BookDataSet loaded = new BookDataSet();
                // Reading into a fresh set restores the keys and dates. A row added afterwards
                // must get a key above the loaded 0 and 1, or it would break the primary key.
                loaded.ReadXml(file);
                Assert.Equal(2, loaded.book.Count);
                Assert.Equal("Lowe", loaded.book.FindBybookid(1).name);
                Assert.Equal(new DateTime(1966, 10, 11), loaded.book.FindBybookid(0).birth);
                BookDataSet.bookRow added = this.AddEntry(loaded, "Moss", "Elgin", new DateTime(1968, 1, 1));
                Assert.True(added.bookid > 1);

                // Only the schema is read into a plain DataSet, to show that it carries the name,
                // the namespace, all 25 columns and the key.
                ds.WriteXmlSchema(schemaFile);
                DataSet fromSchema = new DataSet();
                fromSchema.ReadXmlSchema(schemaFile);
                Assert.Equal("dd", fromSchema.DataSetName);
                Assert.Equal(SetNamespace, fromSchema.Namespace);
                Assert.Equal(25, fromSchema.Tables["book"].Columns.Count);
                Assert.Equal("bookid", fromSchema.Tables["book"].PrimaryKey[0].ColumnName);
            }
            finally {
                File.Delete(file);
                File.Delete(schemaFile);
            }
        }

        [Fact]
        public void J9_XmlSerializerRoundTrip() {
            BookDataSet ds = new BookDataSet();
            this.AddEntry(ds, "Nash", "Rye", new DateTime(1955, 4, 5));
            this.AddEntry(ds, "Orme", "Deal", new DateTime(1956, 4, 5));
            // After deserialization, the typed table property must be bound to the table that was
            // read back, not left null.
            XmlSerializer serializer = new XmlSerializer(typeof(BookDataSet));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, ds);

            BookDataSet back = (BookDataSet)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.NotNull(back.book);
            Assert.Same(back.Tables["book"], back.book);
            Assert.Equal(2, back.book.Count);
            Assert.Equal("Deal", back.book.FindBybookid(1).city);
            Assert.Equal(new DateTime(1955, 4, 5), back.book.FindBybookid(0).birth);
            BookDataSet.bookRow added = this.AddEntry(back, "Pyle", "Hove", new DateTime(1957, 4, 5));
            Assert.True(added.bookid > 1);

            // The schema reported through IXmlSerializable targets the set's namespace.
            Assert.Equal(SetNamespace, ((IXmlSerializable)ds).GetSchema().TargetNamespace);
        }

        [Fact]
        public void J10_BinaryRoundTrip() {
            BookDataSet ds = new BookDataSet();
            this.AddEntry(ds, "Quin", "Looe", new DateTime(1940, 1, 2));
            BookDataSet.bookRow changed = this.AddEntry(ds, "Rees", "Holt", new DateTime(1941, 1, 2));
            // Sets up one row in each state: key 0 Unchanged, key 1 Modified after the commit, key
            // 2 Added. The round trip can then check that states and original values survive.
            ds.AcceptChanges();
            changed.city = "Cley";
            this.AddEntry(ds, "Sims", "Mold", new DateTime(1942, 1, 2));
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, ds);
            stream.Position = 0;

            BookDataSet back = (BookDataSet)formatter.Deserialize(stream);
            Assert.NotNull(back.book);
            Assert.Same(back.Tables["book"], back.book);
            Assert.Equal("dd", back.DataSetName);
            Assert.Equal(3, back.book.Count);
            Assert.Equal(DataRowState.Unchanged, back.book.FindBybookid(0).RowState);
            Assert.Equal(DataRowState.Modified, back.book.FindBybookid(1).RowState);
            Assert.Equal("Cley", back.book.FindBybookid(1).city);
            // The Original version still holds the city from before the change.
            Assert.Equal("Holt", back.book.FindBybookid(1)["city", DataRowVersion.Original]);
            Assert.Equal(DataRowState.Added, back.book.FindBybookid(2).RowState);
            Assert.Equal(new DateTime(1942, 1, 2), back.book.FindBybookid(2).birth);
            BookDataSet.bookRow added = this.AddEntry(back, "Tate", "Hay", new DateTime(1943, 1, 2));
            // The key counter restored from the stream continues past the highest key, 2.
            Assert.True(added.bookid > 2);
        }

        [Fact]
        public void J11_DropTable() {
            BookDataSet ds = new BookDataSet();
            // After the table is removed by name, the typed property returns null rather than the
            // detached table.
            ds.Tables.Remove("book");
            Assert.Null(ds.book);
            Assert.Empty(ds.Tables);
        }
    }
}
