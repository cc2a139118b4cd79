/*
 * Runs the algorithm the factory makes under the name "ThreeWord" on short inputs, each picked so
 * that one filter rule decides the first word. The last test then segments a whole mixed sentence.
 * Each test reads words through next, and the last one keeps calling it until it gets null.
 */
namespace org.ixdelor.mmseg.test
{
	
	using NUnit.Core;
	using NUnit.Framework;
	using IAlgorithm = org.ixdelor.mmseg.core.IAlgorithm;
	using AlgorithmFactory = org.ixdelor.mmseg.core.AlgorithmFactory;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	using System;
	
	[TestFixture]
	public class ComplexAlgorithmTest : TestCase
	{	
		/// <summary>
		/// Created anew by setUp before each test, so no reading state carries from one test into
		/// the next.
		/// </summary>
		private IAlgorithm algorithm;
		
		[SetUp]
		protected virtual void setUp()
		{
			algorithm = AlgorithmFactory.Factory.createAlgorithm("ThreeWord");
		}
		
		protected virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testMMRule()
		{
			string input = "眼看就要来了";
			IWord word = new Word("眼看",IWord_Fields.CJK_WORD);
			IWord output = algorithm.next(input.ToCharArray());
			Assert.AreEqual(word, output);
		}
		
		[Test]
		public void  testLAWLRule()
		{
			string input = "国际化";
			IWord word = new Word("国际化",IWord_Fields.CJK_WORD);
			IWord output = algorithm.next(input.ToCharArray());
			Assert.AreEqual(word, output);
		}
		
		[Test]
		public void  testSVWLRule()
		{
			string input = "研究生命起源";
			IWord word = new Word("研究",IWord_Fields.CJK_WORD);
			IWord output = algorithm.next(input.ToCharArray());
			Assert.AreEqual(word, output);
		}
		
		[Test]
		public void  testLSDMFOCWRule()
		{
			string input = "是一个";
			IWord word = new Word("是",IWord_Fields.CJK_WORD);
			IWord output = algorithm.next(input.ToCharArray());
			Assert.AreEqual(word, output);	
		}
		
		[Test]
		public void  testLSDMFOCWRule2()
		{
			// This prints the words and checks that together they give the input back.
			string input = "LatinLetter资源描述框架是一个用于表达关于万维网上的资源的信息的语言。";
			IWord word = algorithm.next(input.ToCharArray());
			System.Text.StringBuilder output = new System.Text.StringBuilder();
			while (word != null)
			{
				Console.Write(word.Value);
				Console.Write("_");
				output.Append(word.Value);
				// A new char array with the same text is passed each time. The loop ends only if
				// the algorithm advances through the input between calls and returns null at the
				// end.
				word = algorithm.next(input.ToCharArray());
			}
			// The joined words must rebuild the input exactly, Latin letters and the final full
			// stop included, so no character may be dropped or doubled.
			Assert.AreEqual(input, output.ToString());
		}
	}
}
