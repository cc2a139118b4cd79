/*
 * Checks the default algorithm and ComplexAlgorithm. The default algorithm takes words from a char
 * array one after another and restarts once it has returned null. When two chunks tie,
 * ComplexAlgorithm gives all the tied chunks to its ambiguity handler and returns the first word
 * of the chunk the handler picks.
 */
namespace org.ixdelor.mmseg.test
{
	using NUnit.Framework;
	using AlgorithmFactory = org.ixdelor.mmseg.core.AlgorithmFactory;
	using DictionaryFactory = org.ixdelor.mmseg.core.DictionaryFactory;
	using IAlgorithm = org.ixdelor.mmseg.core.IAlgorithm;
	using IAmbiguityHandler = org.ixdelor.mmseg.core.IAmbiguityHandler;
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IDictionary = org.ixdelor.mmseg.core.IDictionary;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class AbstractAlgorithmTest
	{
		[Test]
		public void  testNextWalksText()
		{
			// A Basic Latin run is one word and a whitespace char a word of its own; after the
			// null that ends the text, the next call starts again.
			IAlgorithm algorithm = AlgorithmFactory.Factory.createAlgorithm();
			char[] chars = "ab cd中国".ToCharArray();
			foreach (System.String value in new System.String[]{"ab", " ", "cd", "中国"})
			{
				Assert.AreEqual(value, algorithm.next(chars).Value);
			}
			Assert.IsNull(algorithm.next(chars));
			// The same array is passed again, so the walk must begin at index 0 after the null.
			Assert.AreEqual("ab", algorithm.next(chars).Value);
		}
		
		[Test]
		public void  testAmbiguityHandler()
		{
			// 研究|生 and 研|究生 tie on all four rules, so the handler picks between them.
			ComplexAlgorithm algorithm = new ComplexAlgorithm(new TieDictionaryFactory());
			LastChunkHandler handler = new LastChunkHandler();
			algorithm.AmbiguityHandler = handler;
			IWord word = algorithm.next("研究生".ToCharArray());
			// The handler saw both tied chunks, 研究|生 and 研|究生.
			Assert.AreEqual(2, handler.ChunkList.Length);
			// LastChunkHandler returns the last chunk, so the returned word shows the handler's
			// choice was used.
			Assert.AreEqual(handler.ChunkList[1].Words[0], word);
			// The two candidates begin with different words, so the check above would fail if the
			// handler's choice were ignored.
			Assert.AreNotEqual(handler.ChunkList[0].Words[0], handler.ChunkList[1].Words[0]);
		}
		
		internal class TieDictionaryFactory : DictionaryFactory
		{
			public override IDictionary createDictionary()
			{
				IDictionary dictionary = new Dictionary();
				dictionary.addWord("研究", IWord_Fields.CJK_WORD);
				dictionary.addWord("究生", IWord_Fields.CJK_WORD);
				// 研 and 生 get the same frequency 10, so each chunk's single-char word weighs the
				// same and no rule can separate them.
				dictionary.addWord("研", 10, IWord_Fields.CJK_WORD);
				dictionary.addWord("生", 10, IWord_Fields.CJK_WORD);
				return dictionary;
			}
		}
		
		internal class LastChunkHandler : IAmbiguityHandler
		{
			/// <summary>
			/// Set on each process call so the test can inspect what the algorithm passed in.
			/// </summary>
			public IChunk[] ChunkList;
			
			public IChunk process(IChunk[] chunkList)
			{
				ChunkList = chunkList;
				return chunkList[chunkList.Length - 1];
			}
		}
	}
}
