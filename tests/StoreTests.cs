/*
 * Saves and reads entities through LINQ to SQL on an in-memory SQLite database reached via the
 * stub connection. xUnit builds a new instance for each test, so the constructor gives each test a
 * fresh schema and a saved graph, and Dispose then drops that database. The graph holds a child
 * linked to a parent, one token count of 3 and one per-source count of 2. Results are read through
 * a second DataContext so they come from the store.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using LinqCrawler.Stubs;
using Xunit;

namespace LinqCrawler.Tests
{
	public class StoreTests : IDisposable
	{
		/// <summary>
		/// A ":memory:" database lasts only while this connection is open, so it stays open until
		/// Dispose.
		/// </summary>
		private readonly SqlServerConnection connection = new SqlServerConnection("Data Source=:memory:");
		private readonly Category child = new Category();
		private readonly Category parent = new Category();
		private readonly Categories_Category link;
		private readonly Categories_Token count;
		private readonly Category_Tokens_TokenSource perSource;

		public StoreTests()
		{
			connection.Open();
			var db = new DataContext(connection);
			db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
			link = new Categories_Category { Category = child, Category1 = parent };
			count = new Categories_Token { Category = child, Token = new Token(), AppearancesCount = 3 };
			perSource = new Category_Tokens_TokenSource { TokenSource = new TokenSource(), AppearancesCount = 2 };
			count.Category_Tokens_TokenSources.Add(perSource);
			// Only the link and the count are inserted explicitly. The parent, the token, the
			// source and perSource are saved because they are reachable from these two.
			db.GetTable<Categories_Category>().InsertOnSubmit(link);
			db.GetTable<Categories_Token>().InsertOnSubmit(count);
			db.SubmitChanges();
		}

		public void Dispose()
		{
			connection.Dispose();
		}

		[Fact]
		public void A_saved_graph_gets_its_generated_ids_and_keys_and_reads_back_through_its_associations()
		{
			// Generated IDs are written back into the saved objects and copied into the keys that
			// point at them: child 1 and parent 2 give ChildID 1 and ParentID 2.
			Assert.Equal(new[] { 1m, 2m }, new[] { child.ID, parent.ID });
			Assert.Equal(new[] { 1m, 2m }, new[] { link.ChildID, link.ParentID });
			Assert.Equal(new[] { 1m, 1m, 1m }, new[] { count.ID, count.CategoryID, count.TokenID });
			Assert.Equal(new[] { 1m, 1m }, new[] { perSource.Category_TokensID, perSource.TokenSourceID });

			// A new DataContext has no cached objects, so these reads hit the database.
			// Assert.Same checks that both sides of each association resolve to the same loaded
			// instance.
			var read = new DataContext(connection);
			var readLink = read.GetTable<Categories_Category>().Single();
			Assert.Same(readLink, readLink.Category1.Categories_Categories1.Single());
			var readCount = readLink.Category.Categories_Tokens.Single();
			Assert.Equal(3m, readCount.AppearancesCount);
			Assert.Same(readCount, readCount.Token.Categories_Tokens.Single());
			var readPerSource = readCount.Category_Tokens_TokenSources.Single();
			Assert.Equal(2m, readPerSource.AppearancesCount);
			Assert.Same(readPerSource, readPerSource.TokenSource.Category_Tokens_TokenSources.Single());
		}

		[Fact]
		public void A_changed_count_is_saved_as_an_update_and_a_deleted_link_is_gone()
		{
			var db = new DataContext(connection);
			db.GetTable<Categories_Token>().First().AppearancesCount = 4;
			// Each table holds exactly one row at this point, so First picks the rows that the
			// constructor saved.
			db.GetTable<Categories_Category>().DeleteOnSubmit(db.GetTable<Categories_Category>().First());
			db.SubmitChanges();

			var read = new DataContext(connection);
			Assert.Equal(4m, read.GetTable<Categories_Token>().Single().AppearancesCount);
			Assert.Equal(0, read.GetTable<Categories_Category>().Count());
			// Deleting the link removes neither category.
			Assert.Equal(2, read.GetTable<Category>().Count());
		}
	}
}
