/*
 * Builds chunks from hand-made words and checks the measures a chunk reports: total length,
 * average word length, spread of word lengths, and the log-frequency score of its one-character
 * words. The same word sets recur in the rule tests, so these expected values are the ones those
 * rules compare.
 */
namespace org.ixdelor.mmseg.test
{
	
	using System;
	using NUnit.Core;
	using NUnit.Framework;
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class ChunkTest:TestCase
	{
		
		protected internal virtual void  setUp()
		{
		}
		
		protected internal virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testChunk()
		{
		}
		
		[Test]
		public void  testGetAverageLength()
		{
			IWord word1 = new Word("国际化", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("国际", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("国", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("际", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("化", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[]{word1});
			// "国际" plus "化" gives word lengths 2 and 1, so the average is 3 / 2 = 1.5. The three
			// one-character words below give 3 / 3 = 1.0.
			IChunk chunk2 = new Chunk(new IWord[]{word2, word5});
			IChunk chunk3 = new Chunk(new IWord[]{word3, word4, word5});
			
			Assert.IsTrue(3.0d == chunk1.AverageLength);
			Assert.IsTrue(1.5 == chunk2.AverageLength);
			Assert.IsTrue(1.0d == chunk3.AverageLength);
		}
		
		[Test]
		public void  testGetVariance()
		{
			IWord word1 = new Word("研究", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("生命", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("起源", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("研究生", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("命", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[]{word1, word2, word3});
			// 研究生, 命 and 起源 have lengths 3, 1 and 2, with mean 2. The squared gaps 1, 1 and 0
			// average 2/3, and the test expects the square root of that, about 0.816. Three
			// two-character words give 0.
			IChunk chunk2 = new Chunk(new IWord[]{word4, word5, word3});
			
			Assert.IsTrue(0.0d == chunk1.Variance);
			Assert.IsTrue(System.Math.Sqrt(2.0 / 3.0) == chunk2.Variance);
		}
		
		[Test]
		public void  testGetLength()
		{
			IWord word1 = new Word("国际化", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("国际", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("国", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("际", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("化", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[]{word1});
			IChunk chunk2 = new Chunk(new IWord[]{word2, word5});
			IChunk chunk3 = new Chunk(new IWord[]{word3, word4, word5});
			
			// All three chunks cover the same three characters, so Length is expected to be the
			// sum of the word lengths, 3 each, and not the number of words.
			Assert.AreEqual(3, chunk1.Length);
			Assert.AreEqual(3, chunk2.Length);
			Assert.AreEqual(3, chunk3.Length);
		}
		
		[Test]
		public void  testGetDegreeOfMorphemicFreedom()
		{
			IWord word1 = new Word("主要", IWord_Fields.CJK_WORD);
			// Only one-character words carry a frequency here. The score is expected to be the log
			// of the frequency of 是 alone, 3200626, so the two-character words add nothing.
			IWord word2 = new Word("是", 3200626, IWord_Fields.CJK_WORD);
			IWord word3 = new Word("因为", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("主", 224073, IWord_Fields.CJK_WORD);
			IWord word5 = new Word("要是", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[]{word1, word2, word3});
			IChunk chunk2 = new Chunk(new IWord[]{word4, word5, word3});
			
			Assert.IsTrue(System.Math.Log(3200626.0) == chunk1.DegreeOfMorphemicFreedom);
			// chunk2's only one-character word is 主, so its score is log 224073, smaller than
			// chunk1's.
			Assert.IsTrue(System.Math.Log(224073) == chunk2.DegreeOfMorphemicFreedom);
		}
	}
}
