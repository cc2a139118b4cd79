/*
 * Checks that the rule ranks first the chunk with the largest average word length, using three
 * ways to split 国际化.
 */
namespace org.ixdelor.mmseg.test
{
	
	using NUnit.Core;
	using NUnit.Framework;
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IRule = org.ixdelor.mmseg.core.IRule;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class LAWLRuleTest:TestCase
	{
		/// <summary>
		/// Rebuilt by setUp before each test.
		/// </summary>
		internal IChunk chunk1, chunk2, chunk3;
		
		[SetUp]
		protected virtual void  setUp()
		{
			IWord word1 = new Word("国际化", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("国际", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("国", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("际", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("化", IWord_Fields.CJK_WORD);
			chunk1 = new Chunk(new IWord[]{word1});
			chunk2 = new Chunk(new IWord[]{word2, word5});
			// The averages are 3.0 for chunk1, 1.5 for chunk2 and 1.0 for chunk3, so only chunk1
			// is expected at the head of the result.
			chunk3 = new Chunk(new IWord[]{word3, word4, word5});
		}
		
		protected virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testInvoke()
		{
			IRule rule = new LAWLRule();
			IChunk[] chunks = new IChunk[]{chunk1, chunk2, chunk3};
			
			IChunk[] outputChunks = rule.invoke(chunks);
			Assert.AreEqual(chunk1, outputChunks[0]);
		}
	}
}
