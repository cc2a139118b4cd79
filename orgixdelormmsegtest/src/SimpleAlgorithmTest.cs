/*
 * Checks that the factory's default algorithm, made with no name, returns 国际化 as one whole word on
 * its first call to next.
 */
namespace org.ixdelor.mmseg.test
{
	using NUnit.Framework;
	using IAlgorithm = org.ixdelor.mmseg.core.IAlgorithm;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	[TestFixture]
	public class SimpleAlgorithmTest : TestCase
	{
		
		private IAlgorithm algorithm;
		
		[SetUp]
		protected virtual void  setUp()
		{
			// A fresh algorithm is made for each test, so nothing read earlier can affect the
			// first word.
			algorithm = org.ixdelor.mmseg.core.AlgorithmFactory.Factory.createAlgorithm();
		}
		
		protected internal virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testNext()
		{
			char[] data = "国际化".ToCharArray();
			IWord expected = new Word("国际化", IWord_Fields.CJK_WORD);
			IWord word = algorithm.next(data);
			Assert.AreEqual(expected, word);
		}
	}
}
