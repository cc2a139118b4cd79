/*
 * Checks that, of two chunks with equal total length, the rule ranks first the one whose word
 * lengths vary least.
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
	public class SVWLRuleTest : TestCase
	{
		
		[SetUp]
		protected virtual void  setUp()
		{
			base.SetUp();
		}
		
		protected internal virtual void  tearDown()
		{
			base.TearDown();
		}
		
		[Test]
		public void  testInvoke()
		{
			IWord word1 = new Word("研究", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("生命", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("起源", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("研究生", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("命", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[]{word1, word2, word3});
			// Word lengths 2, 2, 2 give chunk1 a variance of 0, and 3, 1, 2 give chunk2 the square
			// root of 2/3, so chunk1 is expected first.
			IChunk chunk2 = new Chunk(new IWord[]{word4, word5, word3});
			IRule rule = new SVWLRule();
            IChunk[] chunks = new IChunk[]{chunk1, chunk2};	
			IChunk[] outputChunks = rule.invoke(chunks);
			Assert.AreEqual(chunk1, outputChunks[0]);
		}
	}
}
