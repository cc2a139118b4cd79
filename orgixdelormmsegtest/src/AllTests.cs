/*
 * Gathers the nine test fixtures of the segmenter into one named NUnit suite, so a runner that
 * asks for suite() runs them all together.
 */
namespace org.ixdelor.mmseg.test
{
	
	using NUnit.Core;
	using NUnit.Framework;
	public class AllTests : NUnit.Framework.TestCase
	{
        public static Test suite()
        {
            TestSuite suite = new TestSuite("Test for org.ixdelor.test");
            suite.Add(typeof(WordTest));
            suite.Add(typeof(ChunkTest));
            suite.Add(typeof(MMRuleTest));
            suite.Add(typeof(LAWLRuleTest));
            suite.Add(typeof(SVWLRuleTest));
            suite.Add(typeof(LSDMFOCWRuleTest));
            suite.Add(typeof(SimpleAlgorithmTest));
            suite.Add(typeof(ComplexAlgorithmTest));
            suite.Add(typeof(DictionaryTest));
            // Returned as Test, so a runner can treat the whole suite like a single test.
            return suite;
        }
	}
}
