/*
 * Splits a string into words with an algorithm from a shared AlgorithmFactory and joins the words,
 * each followed by Config.SEPARATOR. The static constructor fetches the factory, and segment
 * fetches it again while it is still null.
 */
using System;
using System.Text;
namespace org.ixdelor.mmseg.core 
{
	
	public class MMSeg
	{
        /// <summary>
        /// The factory stays null if the static constructor caught a ConfigurationException, and
        /// segment then asks AlgorithmFactory.Factory again, which throws the real error.
        /// </summary>
        private static AlgorithmFactory factory;
		
		public static System.String segment(System.String content)
		{
			return segment(content, Config.SINGLE_WORD);
		}
		
		public static System.String segment(System.String content, System.String type)
		{
			char[] chars = content.ToCharArray();
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			if (factory == null)
			{
				factory = AlgorithmFactory.Factory;
			}
			IAlgorithm algorithm = factory.createAlgorithm(type);
			// next receives the same array on every call and must advance on its own, and null
			// ends the loop. Words A and B give A, separator, B, separator.
			IWord word = algorithm.next(chars);
			while (word != null)
			{
				result.Append(word.Value);
				result.Append(Config.SEPARATOR);
				word = algorithm.next(chars);
			}
			return result.ToString();
		}
		
		[STAThread]
		public static void  Main(System.String[] args)
		{
			try
			{
				Console.Out.WriteLine("Complex->" + segment("「在这些企业中中国企业有十个」", Config.THREE_WORD));
			}
			catch (AlgorithmException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		static MMSeg()
		{
			try
			{
				factory = AlgorithmFactory.Factory;
			}
			catch (ConfigurationException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
	}
}
