/*
 * Checks the entity classes' association rules in memory, with no database. Assigning a reference
 * copies the other object's ID into the foreign key and adds the row to the other side's
 * collection. Adding to a collection sets the back reference. A key locks once its reference is
 * assigned. Change events fire only when a value really changes. Reassigning, clearing or removing
 * moves the row or resets its key.
 */
using System.Collections.Generic;
using System.Data.Linq;
using Xunit;

namespace LinqCrawler.Tests
{
	public class EntityTests
	{
		[Fact]
		public void Linking_a_child_to_a_parent_copies_both_keys_and_fills_both_collections()
		{
			var child = new Category { ID = 1 };
			var parent = new Category { ID = 2 };
			var link = new Categories_Category { Category = child, Category1 = parent };

			Assert.Equal(1m, link.ChildID);
			Assert.Equal(2m, link.ParentID);
			Assert.Same(link, Assert.Single(child.Categories_Categories));
			Assert.Same(link, Assert.Single(parent.Categories_Categories1));
			// The child side fills only Categories_Categories and the parent side only
			// Categories_Categories1, so the child's second collection stays empty.
			Assert.Empty(child.Categories_Categories1);

			var added = new Categories_Category();
			// Adding from the collection side works in reverse: the added row gets parent as
			// Category1 and parent's ID 2 as ParentID.
			parent.Categories_Categories1.Add(added);
			Assert.Same(parent, added.Category1);
			Assert.Equal(2m, added.ParentID);
		}

		[Fact]
		public void Counting_a_token_in_a_category_keeps_both_collections_in_step()
		{
			var category = new Category { ID = 3 };
			var token = new Token { ID = 4 };
			var count = new Categories_Token { Category = category, Token = token, AppearancesCount = 7 };

			Assert.Equal(3m, count.CategoryID);
			Assert.Equal(4m, count.TokenID);
			Assert.Same(count, Assert.Single(category.Categories_Tokens));
			Assert.Same(count, Assert.Single(token.Categories_Tokens));
			Assert.Equal(7m, count.AppearancesCount);
		}

		[Fact]
		public void Counting_a_pair_per_source_sets_its_back_reference_and_keys()
		{
			var pair = new Categories_Token { ID = 5 };
			var source = new TokenSource { ID = 6 };
			var perSource = new Category_Tokens_TokenSource { TokenSource = source, AppearancesCount = 2 };
			pair.Category_Tokens_TokenSources.Add(perSource);

			Assert.Same(pair, perSource.Categories_Token);
			Assert.Equal(5m, perSource.Category_TokensID);
			Assert.Equal(6m, perSource.TokenSourceID);
			Assert.Same(perSource, Assert.Single(source.Category_Tokens_TokenSources));
		}

		[Fact]
		public void A_key_cannot_change_once_its_reference_is_assigned_but_its_own_value_passes()
		{
			// With no reference assigned, the key is freely writable (8, then 9). Once Category
			// with ID 1 is assigned, writing the same 1 passes but 2 throws.
			var link = new Categories_Category { ChildID = 8 };
			link.ChildID = 9;
			link.Category = new Category { ID = 1 };
			link.ChildID = 1;
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => link.ChildID = 2);

			// Even assigning null to the reference locks its key, so ParentID can no longer be
			// set.
			link.Category1 = null;
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => link.ParentID = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Categories_Token { Token = new Token() }.TokenID = 1);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Category_Tokens_TokenSource { TokenSource = new TokenSource() }.TokenSourceID = 1);
		}

		[Fact]
		public void A_change_raises_changing_before_the_write_and_changed_with_its_name_and_no_change_raises_none()
		{
			var count = new Categories_Token { AppearancesCount = 1 };
			var seen = new List<string>();
			// The handlers read AppearancesCount when they run, so "changing 1" shows the event
			// comes before the write and "changed ... 2" after it.
			count.PropertyChanging += (s, e) => seen.Add("changing " + count.AppearancesCount);
			count.PropertyChanged += (s, e) => seen.Add("changed " + e.PropertyName + " " + count.AppearancesCount);

			count.AppearancesCount = 2;
			// The repeated equal assignment raises nothing, so only one changing/changed pair is
			// recorded.
			count.AppearancesCount = 2;
			Assert.Equal(new[] { "changing 1", "changed AppearancesCount 2" }, seen);

			seen.Clear();
			var category = new Category();
			count.Category = category;
			count.Category = category;
			// These strings still show 2 because the handlers print the count, not the category.
			Assert.Equal(new[] { "changing 2", "changed Category 2" }, seen);
		}

		[Fact]
		public void Reassigning_moves_the_row_and_clearing_or_removing_resets_the_key()
		{
			var first = new Category { ID = 1 };
			var second = new Category { ID = 2 };
			var link = new Categories_Category { Category = first };

			link.Category = second;
			Assert.Empty(first.Categories_Categories);
			Assert.Same(link, Assert.Single(second.Categories_Categories));
			Assert.Equal(2m, link.ChildID);

			link.Category = null;
			Assert.Empty(second.Categories_Categories);
			// Clearing the reference removes the row from the old collection and resets the key to
			// 0.
			Assert.Equal(0m, link.ChildID);

			var pair = new Categories_Token { ID = 5 };
			var perSource = new Category_Tokens_TokenSource { Categories_Token = pair };
			// Remove returns true, and it clears both the back reference and the key.
			Assert.True(pair.Category_Tokens_TokenSources.Remove(perSource));
			Assert.Null(perSource.Categories_Token);
			Assert.Equal(0m, perSource.Category_TokensID);
		}
	}
}
