/*
 * Fills a dictionary with three words before each test, then checks matching, fetching, and adding
 * and removing a fourth word. Unlike the other fixtures, it does not derive from TestCase.
 */
namespace org.ixdelor.mmseg.test
{
	
	using NUnit.Core;
	using NUnit.Framework;
	using IDictionary = org.ixdelor.mmseg.core.IDictionary;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class DictionaryTest
	{
		internal IWord word1;
		internal IWord word2;
		internal IWord word3;
		internal IWord word4;
		
		/// <summary>
		/// Made once with the fixture, not in setUp, so words stay from test to test. setUp adds
		/// the same three words again each time. The add and remove tests take 学生 out again, so
		/// testIsMatched still finds it missing.
		/// </summary>
		internal IDictionary dictionary = new Dictionary();
		
		internal string word1Value = "我们";
		internal string word2Value = "是";
		internal string word3Value = "中学生";
		internal string word4Value = "学生";
		public DictionaryTest()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			word1 = new Word(word1Value, IWord_Fields.CJK_WORD);
			word2 = new Word(word2Value, IWord_Fields.CJK_WORD);
			word3 = new Word(word3Value, IWord_Fields.CJK_WORD);
			word4 = new Word(word4Value, IWord_Fields.CJK_WORD);
		}
		
		[SetUp]
		protected virtual void  setUp()
		{
			dictionary.addWord(word1Value, IWord_Fields.CJK_WORD);
			dictionary.addWord(word2Value, IWord_Fields.CJK_WORD);
			dictionary.addWord(word3Value, IWord_Fields.CJK_WORD);
		}
		
		protected internal virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testIsMatched()
		{
			Assert.IsTrue(dictionary.isMatched(word1Value));
			Assert.IsTrue(dictionary.isMatched(word2Value));
			Assert.IsTrue(dictionary.isMatched(word3Value));
			
			// 学生 is the tail of 中学生 but was never added, so matching is expected on whole entries
			// only.
			Assert.IsFalse(dictionary.isMatched(word4Value));
		}
		
		[Test]
		public void  testAddWord()
		{
			dictionary.addWord(word4Value, IWord_Fields.CJK_WORD);
			Assert.IsTrue(dictionary.isMatched(word4Value));
			dictionary.removeWord(word4Value);
			Assert.IsFalse(dictionary.isMatched(word4Value));
		}
		
		[Test]
		public void  testGetWord()
		{
			// getWord is expected to return a word equal to one built from the same value with the
			// CJK_WORD type.
			Assert.AreEqual(word1, dictionary.getWord(word1Value));
			Assert.AreEqual(word2, dictionary.getWord(word2Value));
			Assert.AreEqual(word3, dictionary.getWord(word3Value));
		}
		
		[Test]
		public void  testRemoveWord()
		{
			dictionary.addWord(word4Value, IWord_Fields.CJK_WORD);
			Assert.IsTrue(dictionary.isMatched(word4Value));
			dictionary.removeWord(word4Value);
			Assert.IsFalse(dictionary.isMatched(word4Value));
		}
	}
}
