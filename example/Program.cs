// Builds a small address book, finds one entry by its id and writes the book as XML to standard output.
using System;
using work_VJnet;

BookDataSet ds = new BookDataSet();
// The 24 values follow the columns of the book table, bookid left out: it is assigned on adding.
ds.book.AddbookRow("1 Mill Lane", null, null, new DateTime(1972, 3, 14), "14", "3", "1972", "Leeds", "married", "UK",
    "jane.smith@example.org", null, null, "Jane", "teacher", "0113 496 0000", null, "Smith", null, null, null, "f", null, null);
BookDataSet.bookRow row = ds.book.NewbookRow();
row.first_name = "Tom";
row.name = "Brown";
row.city = "York";
row.email = "tom.brown@example.org";
ds.book.AddbookRow(row);

BookDataSet.bookRow found = ds.book.FindBybookid(1);
Console.WriteLine("Entry " + found.bookid + ": " + found.first_name + " " + found.name + ", " + found.city + ", " + found.email);
ds.WriteXml(Console.Out);
Console.WriteLine();
