/*
 * Checks that a word reports its text and character count, and that equality and hash codes follow
 * the text. Two separate words with the same text are equal, while a shorter one is not. setUp
 * builds the three words before each test and tearDown clears them.
 */
namespace org.ixdelor.mmseg.test
{
	
	using NUnit.Core;
	using NUnit.Framework;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class WordTest:TestCase
	{
		internal IWord word1 = null;
		internal IWord word2 = null;
		internal IWord word3 = null;
		
		[SetUp]
		protected virtual void  setUp()
		{
			this.word1 = new Word("国际化", IWord_Fields.CJK_WORD);
			this.word2 = new Word("国际化", IWord_Fields.CJK_WORD);
			this.word3 = new Word("国际", IWord_Fields.CJK_WORD);
		}
		
		[TearDown]
		protected virtual void  tearDown()
		{
			this.word1 = null;
			this.word2 = null;
			this.word3 = null;
		}
		
		[Test]
		public void  testWord()
		{
			Assert.IsNotNull(this.word1);
			Assert.IsNotNull(this.word2);
			Assert.IsNotNull(this.word3);
		}
		
		[Test]
		public void  testGetLength()
		{
			// Length counts characters, 3 for 国际化 and 2 for 国际, not bytes.
			Assert.AreEqual(3, this.word1.Length);
			Assert.AreEqual(3, this.word2.Length);
			Assert.AreEqual(2, this.word3.Length);
		}
		
		[Test]
		public void  testGetValue()
		{
			Assert.AreEqual("国际化", this.word1.Value);
			Assert.AreEqual("国际化", this.word2.Value);
			Assert.AreEqual("国际", this.word3.Value);
		}

		[Test]
		public void  testEquals()
		{
			// word1 and word2 are separate instances, so Equals must compare the text and not the
			// references, and it must give the same answer both ways.
			Assert.IsTrue(this.word1.Equals(this.word2));
			Assert.IsTrue(this.word2.Equals(this.word1));
			Assert.IsFalse(this.word1.Equals(this.word3));
			Assert.IsFalse(this.word3.Equals(this.word1));
		}
		
		[Test]
		public void  testHashCode()
		{
			Assert.IsTrue(this.word1.GetHashCode() == this.word2.GetHashCode());
			// The test also expects 国际 and 国际化 to hash differently.
			Assert.IsFalse(this.word1.GetHashCode() == this.word3.GetHashCode());
		}
		
		[Test]
		public void  testHashCodeIgnoresCase()
		{
			// Equals ignores case, so words differing only in case must hash the same too.
			Assert.AreEqual(new Word("Ab", IWord_Fields.BASICLATIN_WORD).GetHashCode(), new Word("ab", IWord_Fields.BASICLATIN_WORD).GetHashCode());
		}
	}
}
