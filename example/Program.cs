/*
 * Creates a throwaway SQLite file through the stub connection, runs Schema.sql on it, and saves
 * one child category linked to a parent, with two token counts that share one token source. It
 * then raises one count and deletes the link in a second DataContext, and prints the store after
 * each step. Print opens its own DataContext, so what it shows is read back from the database.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using LinqCrawler;
using LinqCrawler.Stubs;

class Program
{
	static void Main()
	{
		var file = Path.GetTempFileName();
		using (var connection = new SqlServerConnection("Data Source=" + file))
		{
			connection.Open();
			var db = new DataContext(connection);
			db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));

			var child = new Category();
			var link = new Categories_Category { Category = child, Category1 = new Category() };
			var source = new TokenSource();
			// Each pass gives a new Token, and the per-source count is one less than the total, so
			// 5 and 2 give 4 and 1.
			foreach (var appearances in new[] { 5m, 2m })
			{
				var count = new Categories_Token { Category = child, Token = new Token(), AppearancesCount = appearances };
				count.Category_Tokens_TokenSources.Add(new Category_Tokens_TokenSource { TokenSource = source, AppearancesCount = appearances - 1 });
			}
			// Only the link is inserted. The child, its parent, both counts, their tokens and the
			// shared source are saved because they are reachable from it.
			db.GetTable<Categories_Category>().InsertOnSubmit(link);
			db.SubmitChanges();
			Print(connection, "saved");

			// A fresh DataContext loads the rows from the database instead of reusing the objects
			// that were just saved.
			db = new DataContext(connection);
			db.GetTable<Categories_Token>().First().AppearancesCount += 1;
			db.SubmitChanges();
			// Single throws unless the table holds exactly one row. Deleting the link leaves both
			// categories in place.
			db.GetTable<Categories_Category>().DeleteOnSubmit(db.GetTable<Categories_Category>().Single());
			db.SubmitChanges();
			Print(connection, "after raising a count and deleting the link");
		}
		// This runs after the using block has disposed the connection, so the file is no longer
		// held open.
		File.Delete(file);
	}

	static void Print(SqlServerConnection connection, string title)
	{
		var db = new DataContext(connection);
		Console.WriteLine(title + ":");
		foreach (var category in db.GetTable<Category>())
		{
			// The brackets list parent IDs through the child-side collection, so the parent prints
			// an empty list, and after the delete the child does too.
			Console.WriteLine("  category " + category.ID + ", child of [" + string.Join(", ", category.Categories_Categories.Select(l => l.Category1.ID)) + "]");
			foreach (var count in category.Categories_Tokens)
			{
				Console.WriteLine("    token " + count.Token.ID + " appears " + count.AppearancesCount + " times; " + string.Join(", ",
					count.Category_Tokens_TokenSources.Select(s => s.AppearancesCount + " in source " + s.TokenSource.ID)));
			}
		}
	}
}
