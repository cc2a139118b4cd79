/*
 * Checks that DictionaryFactoryImpl loads its word lists by relative path. The test writes
 * wordlist files into a fresh temp folder and points the current directory at it. The first load
 * runs without words.lex and must fail.
 */
namespace org.ixdelor.mmseg.test
{
	using System.IO;
	using NUnit.Framework;
	using ConfigurationException = org.ixdelor.mmseg.core.ConfigurationException;
	using IDictionary = org.ixdelor.mmseg.core.IDictionary;
	[TestFixture]
	public class DictionaryFactoryImplTest
	{
		[Test]
		public void  testCreateDictionaryLoadsFiles()
		{
			System.String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(folder, "wordlist"));
			// Each line is a word, then optionally a frequency and one more field. The first line
			// starts with '#'.
			File.WriteAllText(Path.Combine(folder, "wordlist/chars.lex"), "#注\n词 25 x\n字 3 x\n");
			System.String current = Directory.GetCurrentDirectory();
			DictionaryFactoryImpl factory = new DictionaryFactoryImpl();
			IDictionary dictionary;
			try
			{
				Directory.SetCurrentDirectory(folder);
				// Without words.lex the load fails, and no part of the dictionary is kept.
				Assert.Throws<ConfigurationException>(delegate { factory.createDictionary(); });
				File.WriteAllText("wordlist/words.lex", "词语\n五个字的词\n字 9 x\n");
				dictionary = factory.createDictionary();
			}
			finally
			{
				// The old directory is restored before the delete, because a folder in use as the
				// current directory may not be removable.
				Directory.SetCurrentDirectory(current);
				Directory.Delete(folder, true);
			}
			Assert.AreEqual(25, dictionary.getWord("词").Frequency);
			// A word with no frequency field gets 0.
			Assert.AreEqual(0, dictionary.getWord("词语").Frequency);
			// The five-char line of words.lex is expected not to be in the dictionary.
			Assert.IsFalse(dictionary.isMatched("五个字的词"));
			// The line beginning with '#' must not be loaded as a word.
			Assert.IsFalse(dictionary.isMatched("#注"));
			// words.lex is loaded last, so its entry replaces the one from chars.lex.
			Assert.AreEqual(9, dictionary.getWord("字").Frequency);
		}
	}
}
