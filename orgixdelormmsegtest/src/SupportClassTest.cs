namespace org.ixdelor.mmseg.test
{
	using System.Collections;
	using NUnit.Framework;
	[TestFixture]
	public class SupportClassTest
	{
		[Test]
		public void  testBlockOfNames()
		{
			// A char of each block whose name in BlockOf's table must match its field.
			Assert.IsTrue(SupportClass.UnicodeSetSupport.BlockOf('\u0A90') == SupportClass.UnicodeSetSupport.Gujarati);
			Assert.IsTrue(SupportClass.UnicodeSetSupport.BlockOf('\u2014') == SupportClass.UnicodeSetSupport.GeneralPunctuation);
			Assert.IsTrue(SupportClass.UnicodeSetSupport.BlockOf('\u2200') == SupportClass.UnicodeSetSupport.MathematicalOperators);
			Assert.IsTrue(SupportClass.UnicodeSetSupport.BlockOf('\u2300') == SupportClass.UnicodeSetSupport.MiscellaneousTechnical);
			Assert.IsTrue(SupportClass.UnicodeSetSupport.BlockOf('\uAC00') == SupportClass.UnicodeSetSupport.HangulSyllables);
		}
		
		[Test]
		public void  testContainsAllOfEmpty()
		{
			// Every element of an empty collection is in target.
			Assert.IsTrue(SupportClass.ICollectionSupport.ContainsAll(new ArrayList(new object[]{1}), new object[0]));
		}
		
		[Test]
		public void  testRetainAllWithArray()
		{
			// Remove is looked up on the list, which an array does not expose as a public method.
			ArrayList target = new ArrayList(new object[]{1, 2, 3});
			SupportClass.ICollectionSupport.RetainAll(target, new object[]{2});
			Assert.AreEqual(new object[]{2}, target.ToArray());
		}
	}
}
