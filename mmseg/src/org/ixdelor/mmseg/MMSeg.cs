/*
 * Segments text one word at a time by maximum matching. Runs of Basic Latin characters are cut at
 * whitespace, while other characters are looked up in a dictionary of words up to four characters
 * long. For those characters, an algorithm builds candidate chunks of one word (SimpleAlgorithm)
 * or up to three consecutive words (ComplexAlgorithm). Four rules then narrow the candidates in a
 * fixed order: greatest total length, greatest average word length, smallest spread of word
 * lengths, and greatest sum of log frequencies of one-character words. The first word of the
 * surviving chunk is returned and the algorithm's stored index moves past it, so callers call next
 * repeatedly on the same array until it returns null.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
namespace org.ixdelor.mmseg
{
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IRule = org.ixdelor.mmseg.core.IRule;
	/// <summary>
	/// First rule of the cascade: keeps only the chunks with the greatest total character length.
	/// Example: chunks of total length 4, 4 and 3 sort as 4, 4, 3, and the two of length 4 are
	/// returned.
	/// </summary>
	public class MMRule : IRule
	{
		/// <summary>
		/// Sorts the wrapped chunks longest first, then takes the first chunk and every following
		/// chunk of equal length. It reads chunkArray[0] unconditionally, so chunks must not be
		/// empty; both algorithms supply at least one chunk because findMatchWords never returns an
		/// empty array.
		/// </summary>
		public virtual IChunk[] invoke(IChunk[] chunks)
		{
			MMRuleComparator[] chunkArray = new MMRuleComparator[chunks.Length];
			for (int i = 0; i < chunks.Length; i++)
			{
				chunkArray[i] = new MMRuleComparator(chunks[i]);
			}
			// Array.Sort is not stable, so the order inside a group of equal chunks need not match
			// the input order; whichever comes first here is what the ambiguity handler later sees
			// first.
			System.Array.Sort(chunkArray);
			int k = 0;
			int len = chunkArray[k].Chunk.Length;
			IList list = new ArrayList(1);
			list.Add(chunkArray[k].Chunk);
			k++;
			// Sorting puts equal lengths next to each other, so the loop can stop at the first
			// shorter chunk.
			while (k < chunkArray.Length)
			{
				if (chunkArray[k].Chunk.Length == len)
				{
					list.Add(chunkArray[k].Chunk);
				}
				else
				{
					break;
				}
				k++;
			}
			IChunk[] chunkList = new IChunk[list.Count];
			SupportClass.ICollectionSupport.ToArray(list, chunkList);

			return chunkList;
		}
		/// <summary>
		/// Wraps a chunk so Array.Sort can order it by total length through IComparable.
		/// </summary>
		internal class MMRuleComparator : System.IComparable
		{
			virtual public IChunk Chunk
			{
				get
				{
					return chunk;
				}
				
			}
			private IChunk chunk;
			public MMRuleComparator(IChunk chunk)
			{
				this.chunk = chunk;
			}
			/// <summary>
			/// Subtracts this chunk's length from the other's, giving a descending order: lengths 3
			/// and 5 sort as 5 before 3.
			/// </summary>
			public virtual int CompareTo(System.Object obj)
			{
				IChunk objChunk = ((MMRuleComparator) obj).Chunk;
				return objChunk.Length - chunk.Length;
			}
		}
	}
	
	/// <summary>
	/// Second rule of the cascade, applied by getCJKWord only when MMRule leaves a tie.
	/// </summary>
	public class LAWLRule : IRule
	{
		/// <summary>
		/// Keeps the chunks whose average word length equals the highest one. Example: 2+2 and 3+1
		/// (avg 2.0) tie and both are kept, while 2+1 (avg 1.5) is dropped.
		/// </summary>
		public virtual IChunk[] invoke(IChunk[] chunks)
		{
			LAWLRuleComparator[] chunkArray = new LAWLRuleComparator[chunks.Length];
			for (int i = 0; i < chunks.Length; i++)
			{
				chunkArray[i] = new LAWLRuleComparator(chunks[i]);
			}
			System.Array.Sort(chunkArray);
			var k = 0;
			var averageLength = chunkArray[k].Chunk.AverageLength;
			IList list = new ArrayList(1);
			list.Add(chunkArray[k].Chunk);
			k++;
			while (k < chunkArray.Length)
			{
				// Exact double equality is enough for ties such as 4/2 and 6/3, because both
				// divisions give exactly 2.0.
				if (chunkArray[k].Chunk.AverageLength == averageLength)
				{
					list.Add(chunkArray[k].Chunk);
				}
				else
				{
					break;
				}
				k++;
			}
			var chunkList = new IChunk[list.Count];
			SupportClass.ICollectionSupport.ToArray(list, chunkList);

			return chunkList;
		}
		internal class LAWLRuleComparator : System.IComparable
		{
			public virtual IChunk Chunk
			{
				get
				{
					return chunk;
				}
				
			}
			private IChunk chunk;
			public LAWLRuleComparator(IChunk chunk)
			{
				this.chunk = chunk;
			}
			/// <summary>
			/// Orders by descending average length. The difference is mapped to 1, -1 or 0 because
			/// casting a fractional double difference such as 0.5 to int would give 0 and make
			/// unequal chunks compare as equal.
			/// </summary>
			public virtual int CompareTo(System.Object obj)
			{
				IChunk objChunk = ((LAWLRuleComparator) obj).Chunk;
				var compareResult = objChunk.AverageLength - chunk.AverageLength;
				
				if (compareResult > 0)
				{
					return 1;
				}
				
				if (compareResult < 0)
				{
					return -1;
				}
				
				return 0;
			}
		}
	}
}
namespace org.ixdelor.mmseg
{
	using AlgorithmException = org.ixdelor.mmseg.core.AlgorithmException;
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using DictionaryFactory = org.ixdelor.mmseg.core.DictionaryFactory;
	using IAlgorithm = org.ixdelor.mmseg.core.IAlgorithm;
	using IAmbiguityHandler = org.ixdelor.mmseg.core.IAmbiguityHandler;
	using IRule = org.ixdelor.mmseg.core.IRule;
	
	/// <summary> mmseg
	/// 
	/// </summary>
	public abstract class AbstractAlgorithm : IAlgorithm
	{
		/// <summary>
		/// Write-only; replaces the handler used when all four rules still leave two or more
		/// chunks.
		/// </summary>
		virtual public IAmbiguityHandler AmbiguityHandler
		{
			set
			{
				this.ambiguityHandler = value;
			}
			
		}
		/// <summary>
		/// The four filters applied in this order by getCJKWord. They hold no state, so one set
		/// serves every call on this algorithm.
		/// </summary>
		protected internal IRule mmRule = new MMRule();
		protected internal IRule lawlRule = new LAWLRule();
		protected internal IRule svwlRule = new SVWLRule();
		protected internal IRule lsdmfocwRule = new LSDMFOCWRule();

		/// <summary>
		/// Takes the shared DictionaryFactory instance and rethrows its ConfigurationException
		/// wrapped in an AlgorithmException.
		/// </summary>
		public AbstractAlgorithm()
		{
			try
			{
				this.dictionaryFactory = DictionaryFactory.Factory;
			}
			catch (org.ixdelor.mmseg.core.ConfigurationException e)
			{
				throw new AlgorithmException(e);
			}
		}
		
		public AbstractAlgorithm(DictionaryFactory dictionaryFactory)
		{
			this.dictionaryFactory = dictionaryFactory;
		}
		
		/// <summary>
		/// Position of the next unread character in the array passed to next. It persists between
		/// calls and returns to 0 only when the end is reached. Passing a different array before
		/// the end therefore continues from the old position.
		/// </summary>
		protected internal int index = 0;
		
		protected internal org.ixdelor.mmseg.core.DictionaryFactory dictionaryFactory;
		
		protected internal IAmbiguityHandler ambiguityHandler = new DefaultAmbiguityHandler();
		
		/// <summary>
		/// Returns the word starting at index and advances index by its length; returns null once
		/// the array is used up. Example: for "ab" followed by two CJK characters that form a
		/// dictionary word, successive calls return "ab", then the two-character word, then null.
		/// </summary>
		public virtual IWord next(char[] chars)
		{
			// Resetting here lets the same instance start over on the next array; an empty array
			// returns null on the first call.
			if (index >= chars.Length)
			{
				index = 0;
				return null;
			}
			
			char c = chars[index];
			// Basic Latin text bypasses the dictionary and the rules entirely.
			if (isBasicLatin(c))
			{
				IWord w = getBasicLatinWord(chars, index);
				index += w.Length;
				return w;
			}
			
			
			IChunk[] chunks = createChunks(chars, index);
			IWord wordResult = getCJKWord(chunks);
			
			// Every word returned has at least one character, so index always advances and
			// repeated calls reach the end.
			index += wordResult.Length;
			return wordResult;
		}
		
		protected internal abstract IChunk[] createChunks(char[] chars, int index);
		
		/// <summary>
		/// Collects consecutive Basic Latin characters up to, but not including, the next
		/// whitespace. A whitespace character at the start is returned alone as a one-character
		/// word, so "ab  c" yields "ab", " ", " ", "c" across successive next calls. The index
		/// parameter is a local copy; next advances the field by the returned word's length.
		/// </summary>
		protected internal virtual IWord getBasicLatinWord(char[] chars, int index)
		{
			var sb = new StringBuilder();
			while (index < chars.Length && isBasicLatin(chars[index]))
			{
				if (System.Char.IsWhiteSpace(chars[index]))
				{
					if (sb.Length == 0)
					{
						//there can be more than one whitespaces
						sb.Append(chars[index]);
						index++;
						return new Word(sb.ToString(), org.ixdelor.mmseg.core.IWord_Fields.BASICLATIN_WORD);
					}
					else
					{
						return new Word(sb.ToString(), org.ixdelor.mmseg.core.IWord_Fields.BASICLATIN_WORD);
					}
				}
				sb.Append(chars[index]);
				index++;
			}
			return new Word(sb.ToString(), org.ixdelor.mmseg.core.IWord_Fields.BASICLATIN_WORD);
		}
		
		/// <summary>
		/// Looks up every prefix of the text at index, from one character up to
		/// Config.WORD_MAX_LENGTH, and returns the dictionary words found, shortest first.
		/// Extension stops at the end of the array or at a Basic Latin character, though the first
		/// character is looked up regardless. If no prefix matches, the single character comes back
		/// as an UNRECOGNIZED word, so the result is never empty. Example: with "A" and "ABC" in
		/// the dictionary and text "ABCD", the result is [A, ABC].
		/// </summary>
		protected internal virtual IWord[] findMatchWords(char[] chars, int index)
		{
			// DictionaryFactoryImpl caches its dictionary, so the word lists are loaded only on
			// the first call.
			var dictionary = dictionaryFactory.createDictionary();
			char ch = chars[index];
			
			IList list = new ArrayList();
			
			var sb = new StringBuilder();
			sb.Append(ch);
			
			var key = sb.ToString();
			
			if (dictionary.isMatched(key))
			{
				list.Add(dictionary.getWord(key));
			}
			
			//find any match , max word length is 4
			int i = 1;
			// i equals the key's current length, so with a limit of 4 the last pass appends the
			// fourth character and the longest key tried has four characters.
			while (i < org.ixdelor.mmseg.core.Config.WORD_MAX_LENGTH && i + index < chars.Length)
			{
				if (isBasicLatin(chars[i + index]))
				{
					break;
				}
				sb.Append(chars[i + index]);
				var key2 = sb.ToString();
				if (dictionary.isMatched(key2))
				{
					list.Add(dictionary.getWord(key2));
				}
				i++;
			}
			
			if (0 == list.Count)
			{
				list.Add(new Word(key, org.ixdelor.mmseg.core.IWord_Fields.UNRECOGNIZED));
			}

			var wordArray = new IWord[list.Count];
			SupportClass.ICollectionSupport.ToArray(list, wordArray);
			list.Clear();

			return wordArray;
		}
		
		/// <summary>
		/// Applies the rules as a cascade, each one narrowing the previous result to its best tie
		/// group, and stops as soon as one chunk remains. If all four rules still leave a tie, the
		/// ambiguity handler picks the chunk. Only the first word of the winning chunk is returned,
		/// so the rest of the chunk is reconsidered from scratch on the next call.
		/// </summary>
		protected internal virtual IWord getCJKWord(IChunk[] chunks)
		{
			IChunk[] chunkResult = mmRule.invoke(chunks);
			if (chunkResult.Length >= 2)
			{
				chunkResult = lawlRule.invoke(chunkResult);
				if (chunkResult.Length >= 2)
				{
					chunkResult = svwlRule.invoke(chunkResult);
					if (chunkResult.Length >= 2)
					{
						chunkResult = lsdmfocwRule.invoke(chunkResult);
						if (chunkResult.Length >= 2)
						{
							return ambiguityHandler.process(chunkResult).Words[0];
						}
					}
				}
			}
			return chunkResult[0].Words[0];
		}
		
		/// <summary>
		/// Uses the Unicode block lookup, so any character from U+0000 to U+007F, including
		/// whitespace and digits, counts as Basic Latin.
		/// </summary>
		private bool isBasicLatin(char c)
		{
			return SupportClass.UnicodeSetSupport.BlockOf(c) == SupportClass.UnicodeSetSupport.BasicLatin;
		}
	}
}
namespace org.ixdelor.mmseg
{
	using org.ixdelor.mmseg.core;
	
	using DictionaryFactory = org.ixdelor.mmseg.core.DictionaryFactory;
	
	/// <summary> mmseg
	/// 
	/// </summary>
	public sealed class ComplexAlgorithm : AbstractAlgorithm
	{
		public ComplexAlgorithm()
				: base()
		{
		}
		
		public ComplexAlgorithm(DictionaryFactory dictionaryFactory)
				: base(dictionaryFactory)
		{
		}
		
		/// <summary>
		/// Enumerates every sequence of up to three dictionary matches starting at index, each word
		/// beginning where the previous one ends. A chunk is cut to one or two words when a word
		/// ends exactly at the end of the array. Example: in a five-character array, a
		/// two-character first word followed by a three-character second word reaches position 5,
		/// giving a two-word chunk.
		/// </summary>
		protected internal override IChunk[] createChunks(char[] chars, int index)
		{
			IList list = new ArrayList(5);
			var matchWordList = findMatchWords(chars, index);

			for (int i = 0; i < matchWordList.Length; i++)
			{
				int nextPos = index + matchWordList[i].Length;
				// Matched words never extend past the array, so nextPos is at most chars.Length
				// and one of the two branches always applies.
				if (nextPos < chars.Length)
				{
					var matchWords = findMatchWords(chars, nextPos);
					for (int j = 0; j < matchWords.Length; j++)
					{
						int nextPos2 = nextPos + matchWords[j].Length;
						if (nextPos2 < chars.Length)
						{
							var matchWords2 = findMatchWords(chars, nextPos2);
							for (int k = 0; k < matchWords2.Length; k++)
							{
								IList mList = new ArrayList(3);
								mList.Add(matchWordList[i]);
								mList.Add(matchWords[j]);
								// An UNRECOGNIZED third word is dropped, leaving a two-word chunk,
								// so a fallback single character adds nothing to that chunk's
								// length, average or spread.
								if (matchWords2[k].Type != org.ixdelor.mmseg.core.IWord_Fields.UNRECOGNIZED)
								{
									mList.Add(matchWords2[k]);
								}
								
								var wordArray = new IWord[mList.Count];
								SupportClass.ICollectionSupport.ToArray(mList, wordArray);
								mList.Clear();
								list.Add(new Chunk(wordArray));
							}
						}
						else if (nextPos2 == chars.Length)
						{
							list.Add(new Chunk(new IWord[] { matchWordList[i], matchWords[j] }));
						}
					}
				}
				else if (nextPos == chars.Length)
				{
					list.Add(new Chunk(new IWord[] { matchWordList[i] }));
				}
			}

      var chunkList = new IChunk[list.Count];
      SupportClass.ICollectionSupport.ToArray(list, chunkList);
			list.Clear();
			return chunkList;
		}
	}
}
namespace org.ixdelor.mmseg.core
{
    public struct IWord_Fields
    {
        public static readonly int UNRECOGNIZED = 0;
        public static readonly int BASICLATIN_WORD = 1;
        public static readonly int CJK_WORD = 2;
    }
}
namespace org.ixdelor.mmseg.core
{
	/// <summary>
  /// A config exception, when some config is no found or error in algorithm.
	/// </summary>
	[Serializable]
	public class ConfigurationException:System.Exception
	{
		private const long serialVersionUID = -2779849034425390505L;
		
		/// <summary> Constructs a new configuration exception without a detail message.</summary>
		public ConfigurationException()
		{
		}
		
		/// <summary> Constructs a new configuration exception with the specified detail message and cause.</summary>
		public ConfigurationException(System.String message, System.Exception cause):base(message, cause)
		{
		}
		
		/// <summary> Constructs a new configuration exception with the specified detail message.</summary>
		public ConfigurationException(System.String message):base(message)
		{
		}
		
		/// <summary> Constructs a new configuration exception with the specified cause and an empty detail message.
		/// 
		/// </summary>
		public ConfigurationException(System.Exception cause):base("", cause)
		{
		}
	}
}
namespace org.ixdelor.mmseg
{
	using IWord = org.ixdelor.mmseg.core.IWord;
	
	/// <summary> mmseg
	/// Dictionary.
	/// 
	/// </summary>
	public sealed class Dictionary : org.ixdelor.mmseg.core.IDictionary
	{
		/// <summary>
		/// Maps each word's text to its Word object, one entry per distinct key, ordered by the
		/// default comparer.
		/// </summary>
		private System.Collections.SortedList dictionary = new System.Collections.SortedList();

		public int Length
		{
			get { return this.dictionary.Count; }
		}
		
		public bool isMatched(string value)
		{
			return this.dictionary.ContainsKey(value);
		}
		
		/// <summary>
		/// Assigning through the indexer replaces any existing entry with the same text instead of
		/// throwing, so the later load of a word wins.
		/// </summary>
		public void addWord(string value, int type)
		{
			this.dictionary[value] = new Word(value, type);
		}
		
		public void addWord(string value, int frequency, int type)
		{
			this.dictionary[value] = new Word(value, frequency, type);
		}
		
		/// <summary>
		/// The SortedList indexer yields null for a missing key; findMatchWords calls isMatched
		/// before this.
		/// </summary>
		public IWord getWord(string value)
		{
			return (IWord)dictionary[value];
		}
		
		public void removeWord(string value)
		{
			this.dictionary.Remove(value);
		}
	}
	
	/// <summary>
	/// Resolves remaining ties by taking the first chunk, whose position depends on the order left
	/// by the last rule's sort.
	/// </summary>
	public class DefaultAmbiguityHandler : org.ixdelor.mmseg.core.IAmbiguityHandler
	{
		public virtual org.ixdelor.mmseg.core.IChunk process(org.ixdelor.mmseg.core.IChunk[] chunkList)
		{
			return chunkList[0];
		}
	}
}
namespace org.ixdelor.mmseg
{
	using org.ixdelor.mmseg.core;
	
	using DictionaryFactory = org.ixdelor.mmseg.core.DictionaryFactory;
	
	/// <summary> mmseg
	/// 
	/// </summary>
	public sealed class SimpleAlgorithm : AbstractAlgorithm
	{
		public SimpleAlgorithm()
				: base()
		{
		}
		
		public SimpleAlgorithm(DictionaryFactory dictionaryFactory)
				: base(dictionaryFactory)
		{
		}
		
		/// <summary>
		/// Turns each prefix match into its own one-word chunk. findMatchWords yields at most one
		/// word per length, so MMRule always leaves exactly one chunk: the longest match.
		/// </summary>
		protected internal override IChunk[] createChunks(char[] chars, int index)
		{
			var wordArray = findMatchWords(chars, index);
			var chunkArray = new IChunk[wordArray.Length];
			for (int i = 0; i < wordArray.Length; i++)
			{
				chunkArray[i] = new Chunk(new IWord[] { wordArray[i] });
			}
			return chunkArray;
		}
	}
}
namespace org.ixdelor.mmseg
{
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IRule = org.ixdelor.mmseg.core.IRule;
	/// <summary>
	/// Last rule of the cascade: keeps the chunks with the greatest DegreeOfMorphemicFreedom, using
	/// the same sort-then-take-leading-ties pattern as MMRule.
	/// </summary>
	public class LSDMFOCWRule : IRule
	{
		public virtual IChunk[] invoke(IChunk[] chunks)
		{
			LSDMFOCWRuleComparator[] chunkArray = new LSDMFOCWRuleComparator[chunks.Length];
			for (int i = 0; i < chunks.Length; i++)
			{
				chunkArray[i] = new LSDMFOCWRuleComparator(chunks[i]);
			}
			System.Array.Sort(chunkArray);
			int k = 0;
			double degree = chunkArray[k].Chunk.DegreeOfMorphemicFreedom;
			IList list = new ArrayList(1);
			list.Add(chunkArray[k].Chunk);
			k++;
			while (k < chunkArray.Length)
			{
				if (chunkArray[k].Chunk.DegreeOfMorphemicFreedom == degree)
				{
					list.Add(chunkArray[k].Chunk);
				}
				else
				{
					break;
				}
				k++;
			}
			IChunk[] chunkList = new IChunk[list.Count];
			SupportClass.ICollectionSupport.ToArray(list, chunkList);

			return chunkList;
		}
		internal class LSDMFOCWRuleComparator : System.IComparable
		{
			virtual public IChunk Chunk
			{
				get
				{
					return chunk;
				}
				
			}
			private IChunk chunk;
			public LSDMFOCWRuleComparator(IChunk chunk)
			{
				this.chunk = chunk;
			}
			/// <summary>
			/// Descending order. Example: one-character words with frequencies 100 and 10 give
			/// about 4.61 and 2.30, and the 4.61 chunk sorts first.
			/// </summary>
			public virtual int CompareTo(System.Object obj)
			{
				IChunk objChunk = ((LSDMFOCWRuleComparator) obj).Chunk;
				double r = objChunk.DegreeOfMorphemicFreedom - chunk.DegreeOfMorphemicFreedom;
				if (r > 0)
				{
					return 1;
				}
				else if (r < 0)
				{
					return - 1;
				}
				else
				{
					return 0;
				}
			}
		}
	}
}
namespace org.ixdelor.mmseg.core
{
	
	/// <summary> AlgorithmFactory , instance new Algorithm
	/// 
	/// </summary>
	public abstract class AlgorithmFactory
	{
		public const System.String FACTORY_PROPERTY = "org.ixdelor.mmseg.AlgorithmFactory";
		
		public const System.String FACTORY_DEFAULT = "org.ixdelor.mmseg.AlgorithmFactoryImpl";
		
		/// <summary> 创建一个 IAlgorithm</summary>
		public abstract IAlgorithm createAlgorithm();
		
		/// <summary> 创建一个 IAlgorithm</summary>
		public abstract IAlgorithm createAlgorithm(System.String type);
		
		/// <summary>
		/// Creates the default factory by type name on first access and returns that same instance
		/// afterwards.
		/// </summary>
		public static AlgorithmFactory Factory
		{
			get
			{
				if (factory == null)
				{
					factory = createFactory(FACTORY_DEFAULT);
				}
				return factory;
			}
			
		}
		private static AlgorithmFactory factory = null;
		
		/// <summary>
		/// Type.GetType resolves a name without an assembly only from the calling assembly or the
		/// core library. If it returns null, CreateInstance throws, and that exception, like any
		/// other from construction, is rethrown wrapped in a ConfigurationException.
		/// </summary>
		protected internal static AlgorithmFactory createFactory(System.String factoryClass)
		{
			System.Type clazz = System.Type.GetType(factoryClass);
			try
			{
				return (AlgorithmFactory) System.Activator.CreateInstance(clazz);
			}
			catch (System.UnauthorizedAccessException e)
			{
				throw new ConfigurationException(e);
			}
			catch (System.Exception t)
			{
				throw new ConfigurationException(t);
			}
		}
	}
}
namespace org.ixdelor.mmseg
{
  /// <summary> mmseg
  /// 
  /// </summary>
  public class Word : org.ixdelor.mmseg.core.IWord
  {
    private System.String value = "";

    /// <summary>
    /// Stays 0 for words built without a frequency, such as dictionary lines with no frequency and
    /// fallback single characters.
    /// </summary>
    private int frequency = 0;

    /// <summary>
    /// Set from value.Length in the constructor and never changed afterwards.
    /// </summary>
    private int length = 0;

    private int type = org.ixdelor.mmseg.core.IWord_Fields.UNRECOGNIZED;

    virtual public int Length
    {
      get
      {
        return length;
      }

    }

    virtual public System.String Value
    {
      get
      {
        return value;
      }

    }

    virtual public int Frequency
    {
      get
      {
        return frequency;
      }

    }
    virtual public int Type
    {
      get
      {
        return type;
      }

      set
      {
        this.type = value;
      }

    }

    /// <summary>
    /// Reads value.Length, so a null value throws.
    /// </summary>
    public Word(System.String value, int type)
    {
      this.value = value;
      this.type = type;
      this.length = value.Length;
    }

    public Word(System.String value, int frequency, int type): this(value, type)
    {
      this.frequency = frequency;
    }

    /// <summary>
    /// Comparison ignores case through ToUpper, and GetHashCode hashes the upper-cased text too, so
    /// "Ab" and "ab" are equal and hash the same.
    /// </summary>
    public override bool Equals(System.Object anObject)
    {
      if ((System.Object)this == anObject)
      {
        return true;
      }
      if (anObject is org.ixdelor.mmseg.core.IWord)
      {
        org.ixdelor.mmseg.core.IWord aword = (org.ixdelor.mmseg.core.IWord)anObject;
        return aword.Value.ToUpper().Equals(value.ToUpper());
      }
      return false;
    }

    public override int GetHashCode()
    {
      return this.value.ToUpper().GetHashCode();
    }
  }
}
namespace org.ixdelor.mmseg.core
{
    /// <summary>
    /// 
    /// AlgorithmException 代表了在分词切分处理声场的错误
    /// </summary>
    [Serializable]
    public class AlgorithmException : System.Exception
    {
        private const long serialVersionUID = 2146922148733605861L;

        /// <summary> Constructs a new Algorithm exception without a detail message.</summary>
        public AlgorithmException()
        {
        }

        /// <summary> Constructs a new Algorithm exception with the specified detail message.  </summary>
        public AlgorithmException(System.String message)
            : base(message)
        {
        }

        /// <summary> Constructs a new Algorithm exception with the specified cause and an empty
        /// detail message.
        /// </summary>
        public AlgorithmException(System.Exception cause)
            : base("", cause)
        {
        }

        /// <summary> Constructs a new Algorithm exception with the specified detail message and
        /// cause.
        /// 
        /// </summary>
        public AlgorithmException(System.String message, System.Exception cause)
            : base(message, cause)
        {
        }
    }
}
namespace org.ixdelor.mmseg
{
	using AlgorithmException = org.ixdelor.mmseg.core.AlgorithmException;
	using AlgorithmFactory = org.ixdelor.mmseg.core.AlgorithmFactory;
	using IAlgorithm = org.ixdelor.mmseg.core.IAlgorithm;
	
	/// <summary> AlgorithmFactory , instance new Algorithm
	/// 
	/// </summary>
	public class AlgorithmFactoryImpl:AlgorithmFactory
	{
		/// <summary>
		/// Defaults to the one-word SimpleAlgorithm.
		/// </summary>
		public override IAlgorithm createAlgorithm()
		{
			return createAlgorithm(org.ixdelor.mmseg.core.Config.SINGLE_WORD);
		}
		
		/// <summary>
		/// Matches the type name case-insensitively: "singleword" gives SimpleAlgorithm,
		/// "THREEWORD" gives ComplexAlgorithm, and any other name throws AlgorithmException.
		/// </summary>
		public override IAlgorithm createAlgorithm(System.String type)
		{
			if (type.ToUpper().Equals(org.ixdelor.mmseg.core.Config.SINGLE_WORD.ToUpper()))
			{
				return new SimpleAlgorithm();
			}
			else if (type.ToUpper().Equals(org.ixdelor.mmseg.core.Config.THREE_WORD.ToUpper()))
			{
				return new ComplexAlgorithm();
			}
			
			throw new AlgorithmException("Not support.");
		}
	}
}
namespace org.ixdelor.mmseg
{
    using org.ixdelor.mmseg.core;

    /// <summary> mmseg
    /// 
    /// </summary>
    public sealed class Chunk : org.ixdelor.mmseg.core.IChunk
    {
        /// <summary>
        /// Total characters divided by word count, cached after the first read. The cast to double
        /// keeps the fraction, so words of 2 and 1 characters give 1.5, not 1.
        /// </summary>
        public double AverageLength
        {
            get
            {
                if (averageLength == - 1)
                {
                    averageLength = (double) Length / words.Length;
                }
                return averageLength;
            }

        }

        /// <summary>
        /// Square root of the mean squared deviation of word lengths from AverageLength, cached
        /// after the first read. Example: lengths 3 and 1 have average 2 and deviations 1 and 1,
        /// giving sqrt(2/2) = 1, while lengths 2 and 2 give 0.
        /// </summary>
        public double Variance
        {
            get
            {
                if (variance == - 1)
                {
                    double sum = 0;
                    for (int i = 0; i < words.Length; i++)
                    {
                        double deviation = words[i].Length - AverageLength;
                        sum += deviation * deviation;
                    }
                    variance = System.Math.Sqrt(sum / words.Length);
                }
                return variance;
            }

        }

        public IWord[] Words
        {
            get
            {
                return words;
            }

        }
        public int Length
        {
            get
            {
                if (length == - 1)
                {
                    length = 0;
                    for (int i = 0; i < words.Length; i++)
                    {
                        length += words[i].Length;
                    }
                }
                return length;
            }

        }

        /// <summary>
        /// Adds the natural log of Frequency for each one-character word. Longer words add nothing,
        /// so a chunk with no one-character words scores 0.
        /// </summary>
        public double DegreeOfMorphemicFreedom
        {
            get
            {
                if (degreeMorphemicFreedom == - 1)
                {
                    degreeMorphemicFreedom = 0;
                    for (int i = 0; i < words.Length; i++)
                    {
                        //因为单字组合词可以扩大惩指
                        if (words[i].Length == 1)
                        {
                            degreeMorphemicFreedom += System.Math.Log(words[i].Frequency);
                        }
                    }
                }
                return degreeMorphemicFreedom;
            }

        }

        /// <summary>
        /// -1 marks a value not yet computed, and each property fills its field on first read. The
        /// cached values therefore assume the words array keeps its contents after construction.
        /// </summary>
        private IWord[] words = null;
        private double averageLength = - 1;
        private double variance = - 1;
        private double degreeMorphemicFreedom = - 1;
        private int length = - 1;

        public Chunk(IWord[] words)
        {
            this.words = words;
        }
    }
}
namespace org.ixdelor.mmseg.core
{

    /// <summary>
    /// mmseg config
    /// </summary>
    public abstract class Config
    {
        /// <summary> max word length</summary>
        public const int WORD_MAX_LENGTH = 4;

        public const System.String SEPARATOR = "_";

        /// <summary> 单词组合最大词长的分词算法(simple)</summary>
        public const System.String SINGLE_WORD = "SingleWord";

        /// <summary> 3个词组合的词长的分词算法 (complex)</summary>
        public const System.String THREE_WORD = "ThreeWord";
    }
}
namespace org.ixdelor.mmseg
{
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IRule = org.ixdelor.mmseg.core.IRule;
	/// <summary>
	/// Third rule of the cascade: keeps the chunks whose word lengths spread least, as measured by
	/// Chunk.Variance.
	/// </summary>
	public class SVWLRule : IRule
	{
		public virtual IChunk[] invoke(IChunk[] chunks)
		{
			SVWLRuleComparator[] chunkArray = new SVWLRuleComparator[chunks.Length];
			for (int i = 0; i < chunks.Length; i++)
			{
				chunkArray[i] = new SVWLRuleComparator(chunks[i]);
			}
			System.Array.Sort(chunkArray);
			int k = 0;
			double variance = chunkArray[k].Chunk.Variance;
			IList list = new ArrayList(1);
			list.Add(chunkArray[k].Chunk);
			k++;
			while (k < chunkArray.Length)
			{
				if (chunkArray[k].Chunk.Variance == variance)
				{
					list.Add(chunkArray[k].Chunk);
				}
				else
				{
					break;
				}
				k++;
			}
			IChunk[] chunkList = new IChunk[list.Count];
			SupportClass.ICollectionSupport.ToArray(list, chunkList);

			return chunkList;
		}
		internal class SVWLRuleComparator : System.IComparable
		{
			virtual public IChunk Chunk
			{
				get
				{
					return chunk;
				}
				
			}
			private IChunk chunk;
			public SVWLRuleComparator(IChunk chunk)
			{
				this.chunk = chunk;
			}
			/// <summary>
			/// Ascending order, unlike the other three rules: subtracting the other chunk's value
			/// from this one puts the smaller spread first.
			/// </summary>
			public virtual int CompareTo(System.Object obj)
			{
				IChunk objChunk = ((SVWLRuleComparator) obj).Chunk;
				double r = chunk.Variance - objChunk.Variance;
				if (r > 0)
				{
					return 1;
				}
				else if (r < 0)
				{
					return - 1;
				}
				else
				{
					return 0;
				}
			}
		}
	}
}
namespace org.ixdelor.mmseg.core
{
	
	/// <summary> DictionaryFactory
	/// 
	/// </summary>
	public abstract class DictionaryFactory
	{
		public const System.String FACTORY_PROPERTY = "org.ixdelor.mmseg.DictionaryFactory";
		
		public const System.String FACTORY_DEFAULT = "org.ixdelor.mmseg.DictionaryFactoryImpl";
		
		/// <summary>
		/// Creates the default factory by type name on first access and returns that same instance
		/// afterwards.
		/// </summary>
		public static DictionaryFactory Factory
		{
			get
			{
				if (factory == null)
				{
					factory = createFactory(FACTORY_DEFAULT);
				}
				return factory;
			}
			
		}
		private static DictionaryFactory factory = null;
		
		protected internal static DictionaryFactory createFactory(System.String factoryClass)
		{
			System.Type clazz = System.Type.GetType(factoryClass);
			try
			{
				// The false argument allows only a public parameterless constructor.
				return (DictionaryFactory) System.Activator.CreateInstance(clazz, false);

			}
			catch (System.UnauthorizedAccessException e)
			{
				throw new ConfigurationException(e);
			}
			catch (System.Exception t)
			{
				throw new ConfigurationException(t);
			}
		}
		
		/// <summary> 创建一个字典</summary>
		public abstract IDictionary createDictionary();
	}
}
namespace org.ixdelor.mmseg
{
	
	using IDictionary = org.ixdelor.mmseg.core.IDictionary;
	using DictionaryFactory = org.ixdelor.mmseg.core.DictionaryFactory;
	using Config = org.ixdelor.mmseg.core.Config;
	
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	
	/// <summary> DictionaryFactory impl.
	/// 
	/// </summary>
	public class DictionaryFactoryImpl : DictionaryFactory
	{
		/// <summary>
		/// Cached per factory instance. DictionaryFactory.Factory keeps one instance, so through it
		/// the files are read once.
		/// </summary>
		private IDictionary dictionary = null;

		public override IDictionary createDictionary()
		{
			
			//如果需要线程安全的话,可以改为双重判断方式
			if (dictionary == null)
			{
				dictionary = loadDictionary();
			}
			return dictionary;
		}

		/// <summary>
		/// Loads the single-character list before the word list. Because addWord overwrites, an
		/// entry in words.lex replaces one with the same text from chars.lex. Both paths are
		/// relative, so they resolve against the process's current directory.
		/// </summary>
		private static IDictionary loadDictionary()
		{
			IDictionary dictionary = new Dictionary();
			
			loadWords("wordlist/chars.lex", dictionary, "UTF-8");
			
			loadWords("wordlist/words.lex", dictionary, "UTF-8");
			
			return dictionary;
		}

		/// <summary>
		/// Reads one entry per line. Lines containing '#' anywhere are skipped, and entries longer
		/// than Config.WORD_MAX_LENGTH are ignored. Every stored word gets type CJK_WORD. On a line
		/// with a space, the text before the first space is stored and the frequency is parsed from
		/// the text between the first and last space, so "ab 12 0" stores "ab" with frequency 12.
		/// </summary>
		private static void loadWords(String fileName, IDictionary dictionary, String charSet)
		{
			Stream inputStream = null;
			StreamReader source = null;
			
			try
			{
				inputStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				source = new StreamReader(inputStream, Encoding.GetEncoding(charSet));
				
				System.String line = null;
				while ((line = source.ReadLine()) != null)
				{
					if (line.IndexOf("#") == - 1)
					{
						if (line.IndexOf(" ") == - 1)
						{
							//没有频率
							if (line.Length <= Config.WORD_MAX_LENGTH)
							{
								dictionary.addWord(line, IWord_Fields.CJK_WORD);
							}
						}
						else
						{
							//有频率
							System.String word = line.Substring(0, line.IndexOf(" "));
							if (word.Length <= Config.WORD_MAX_LENGTH)
							{
								// Int32.Parse throws FormatException on non-numeric text; that is
								// not an IOException, so it leaves this method without being
								// wrapped.
								int frequency = System.Int32.Parse(line.Substring(line.IndexOf(" ") + 1, (line.LastIndexOf(" ")) - (line.IndexOf(" ") + 1)));
								dictionary.addWord(word, frequency, IWord_Fields.CJK_WORD);
							}
						}
					}
				}
			}
			catch (System.IO.IOException e)
			{
				// A missing file raises FileNotFoundException, which is an IOException, so it
				// reaches callers as a ConfigurationException.
				throw new org.ixdelor.mmseg.core.ConfigurationException(e);
			}
			finally
			{
				// Errors while closing are written to standard error instead of thrown, so they
				// never replace an exception already leaving the try block.
				try
				{
					if (source != null)
					{
						source.Close();
					}
					if (inputStream != null)
					{
						inputStream.Close();
					}
				}
				catch (System.IO.IOException e)
				{
					SupportClass.WriteStackTrace(e, System.Console.Error);
				}
			}
		}
	}
}
