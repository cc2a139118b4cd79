/*
 * Static helpers for writing a stack trace, running collection operations through reflection, and
 * finding the Unicode block of a character. ICollectionSupport looks up a method by name on the
 * collection's runtime type and invokes it. For bulk operations it first tries a single bulk
 * method, then falls back to calling Add, Contains or Remove element by element, often over a copy
 * of an input. UnicodeSetSupport maps a char to a named block by scanning three parallel tables.
 * Its equality operators compare names, so a block found by lookup equals the predefined static
 * instance of the same name.
 */
using System;
using System.Collections;
/// <summary>
/// Holds only nested types and static members, and keeps no state between calls apart from the
/// readonly tables and block instances.
/// </summary>
public class SupportClass
{
	/// <summary>
	/// Writes the exception stack trace to the received stream
	/// </summary>
	/// <param name="throwable">Exception to obtain information from</param>
	/// <param name="stream">Output sream used to write to</param>
	public static void WriteStackTrace(System.Exception throwable, System.IO.TextWriter stream)
	{
		// Only the stack trace text is written, without the exception type or message. An
		// exception that was never thrown has a null StackTrace, and TextWriter.Write(string)
		// writes nothing for null.
		stream.Write(throwable.StackTrace);
		// Flushing pushes buffered text out at once, so the trace is not left sitting in the
		// writer's buffer.
		stream.Flush();
	}

	/// <summary>
	/// Each operation resolves a public method by its exact, case-sensitive name on the
	/// collection's runtime type, so any collection exposing a matching method works. If no
	/// candidate name exists, the lookup yields null and Invoke throws NullReferenceException. If
	/// the name is overloaded, GetMethod throws AmbiguousMatchException.
	/// </summary>
	public class ICollectionSupport
	{
		public static bool Add(System.Collections.ICollection c,Object obj)
		{
			bool added = false;
			try
			{
				System.Reflection.MethodInfo method = c.GetType().GetMethod("Add");
				if(method == null)
					method = c.GetType().GetMethod("add");
				// The invoked Add must return int, as ArrayList.Add does with the index of the new
				// element, so an index of 0 or more counts as added. An Add returning void gives
				// null here, and unboxing it throws.
				if(((int)method.Invoke(c,new object[]{obj})) >= 0)
					added = true;
            
			}
			catch (Exception throwable)
			{
				// An exception raised inside the invoked method arrives wrapped in
				// TargetInvocationException and leaves this method as that wrapper.
				throw throwable;
			}
			return added;
		}

		public static bool AddAll(System.Collections.ICollection target, System.Collections.ICollection c)
		{
			// The elements of c are copied before anything is added. The fallback loop therefore
			// enumerates the copy, and adding a collection to itself does not change the sequence
			// being enumerated.
			IEnumerator x = new System.Collections.ArrayList(c).GetEnumerator();
			bool added = false;
			try
			{
				// A lowercase addAll, when present, receives c itself, and its return value must
				// be a bool.
				System.Reflection.MethodInfo method = target.GetType().GetMethod("addAll");
				if(method != null)
					added = (bool)method.Invoke(target,new object[]{c});
				else
				{
					method = target.GetType().GetMethod("Add");
					while(x.MoveNext())
					{
						bool isAdded = (int)method.Invoke(target, new object[]{x.Current}) >= 0;
						// This keeps a running OR of the results. For example, Adds returning 0, 1
						// and 2 give true, and an empty c leaves the result false.
						added = added ? added : isAdded;
					}
				}
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			return added;
		}

		public static void Clear(System.Collections.ICollection c)
		{
			try
			{
				System.Reflection.MethodInfo method = c.GetType().GetMethod("Clear");
				if(method == null)
					method = c.GetType().GetMethod("clear");
				// The empty argument array matches a parameterless Clear. A Clear taking
				// parameters would make Invoke throw TargetParameterCountException.
				method.Invoke(c,new object[]{});
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
		}

		public static bool Contains(System.Collections.ICollection c,System.Object obj)
		{
			bool contains = false;
			try
			{
				System.Reflection.MethodInfo method = c.GetType().GetMethod("Contains");
				if(method == null)
					method = c.GetType().GetMethod("contains");
				// The invoked Contains must return bool, or the unboxing cast throws
				// InvalidCastException.
				contains = (bool)method.Invoke(c,new object[]{obj});
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			return contains;
		}

		/// <summary>
		/// Returns true only when every element of c is found in target. When c is empty, the loop
		/// never runs, so the result is true.
		/// </summary>
		public static bool ContainsAll(System.Collections.ICollection target, System.Collections.ICollection c)
		{
			IEnumerator x = c.GetEnumerator();
			bool contains = true;
			try
			{
				// A lowercase containsAll takes priority and is given the whole of c. Otherwise
				// Contains is called once per element.
				System.Reflection.MethodInfo method = target.GetType().GetMethod("containsAll");
				if(method != null)
					contains = (bool)method.Invoke(target, new object[]{c});
				else
				{
					method = target.GetType().GetMethod("Contains");
					// The assignment inside the condition stores each result and stops at the
					// first miss. For example, target [a, b] with c [a, z, b] returns false after
					// z, and b is never checked.
					while(x.MoveNext())
						if(!(contains = (bool)method.Invoke(target, new object[]{x.Current})))
							break;
				}
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			return contains;
		}

		public static bool Remove(System.Collections.ICollection c,System.Object obj)
		{
			bool removed = false;
			try
			{
				// When a lowercase remove exists, its return value is not read, so this path
				// returns false.
				System.Reflection.MethodInfo method = c.GetType().GetMethod("remove");
				if(method != null)
					method.Invoke(c,new object[]{obj});
				else
				{
					// Contains runs before Remove so the result reports whether obj was present.
					// ArrayList.Remove drops only the first occurrence: [a, a] minus a returns
					// true and leaves [a].
					method = c.GetType().GetMethod("Contains");
					removed = (bool)method.Invoke(c,new object[]{obj});
					method = c.GetType().GetMethod("Remove");
					method.Invoke(c,new object[]{obj});
				}
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			return removed;
		}

		public static bool RemoveAll(System.Collections.ICollection target, System.Collections.ICollection c)
		{
			// removeAll and the fallback both work on this copy of c. Removing from target while
			// enumerating therefore never touches the enumerated list, even when target and c are
			// the same collection.
			System.Collections.ArrayList tmpList = ToArrayList(c);
			IEnumerator x = tmpList.GetEnumerator();
			try
			{
				System.Reflection.MethodInfo method = target.GetType().GetMethod("removeAll");
				if(method != null)
					method.Invoke(target, new object[]{tmpList});
				else
				{
					method = target.GetType().GetMethod("Remove");
					System.Reflection.MethodInfo m = target.GetType().GetMethod("Contains");
					// Remove drops one occurrence per call, so the inner loop repeats it while
					// Contains still finds the element. For example, target [a, b, a] with c [a]
					// makes two Remove calls and leaves [b].
					while (x.MoveNext())
					{
						while((bool)m.Invoke(target, new object[]{(x.Current)})) 
							method.Invoke(target, new object[]{(x.Current)});
					}
				}
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			// The result is true whether or not anything was removed.
			return true;
		}

		/// <summary>
		/// Removes from target every element not found in c and always returns true. The retainAll
		/// and Remove methods are looked up on target's type and invoked on target.
		/// </summary>
		public static bool RetainAll(System.Collections.ICollection target, System.Collections.ICollection c)
		{
			// The enumerator runs over a copy of target. Calling Remove on target inside the loop
			// therefore does not invalidate it, whereas an ArrayList enumerator throws
			// InvalidOperationException once its list changes.
			IEnumerator e = new System.Collections.ArrayList(target).GetEnumerator();
			// Membership is tested with ArrayList.Contains, which compares with Equals and scans
			// linearly. The fallback therefore costs about target count times c count comparisons.
			System.Collections.ArrayList tmpColl = new System.Collections.ArrayList(c);
			try
			{
				// A lowercase retainAll receives c itself rather than the copy.
				System.Reflection.MethodInfo method = target.GetType().GetMethod("retainAll");
				if(method != null)
					method.Invoke(target, new object[]{c});
				else
				{
					method = target.GetType().GetMethod("Remove");
					while(e.MoveNext())
						if(!tmpColl.Contains(e.Current))
							method.Invoke(target, new object[]{e.Current});
				}
			}
			catch (Exception throwable)
			{
				throw throwable;
			}
			return true;
		}

		public static System.Object[] ToArray(System.Collections.ICollection c)
		{
			int objCnt = 0;
			// The array is sized from Count, and an empty collection gives an empty array.
			object[] objects = new object[c.Count];
			IEnumerator e = c.GetEnumerator();
			while(e.MoveNext())
				objects[objCnt++] = e.Current;
			return objects;
		}

		public static System.Object[] ToArray(System.Collections.ICollection c, System.Object[] objects)
		{
			int objCnt = 0;
			System.Type type = objects.GetType().GetElementType();
			// The new array has the element type of objects, so storing an element of another type
			// throws ArrayTypeMismatchException. A value-type element type fails the cast to
			// object[].
			object[] objs = (object[])System.Array.CreateInstance(type, c.Count);
			IEnumerator e = c.GetEnumerator();
			while(e.MoveNext())
				objs[objCnt++] = e.Current;

			// The elements are copied into objects only when it has room. For example, with a
			// length of 5 and a Count of 3, slots 0 to 2 are filled and slots 3 and 4 keep their
			// old values.
			if (objects.Length >= c.Count)
				objs.CopyTo(objects,0);

			// The freshly built array is returned in every case, not objects.
			return objs;
		}

		public static System.Collections.ArrayList ToArrayList(System.Collections.ICollection c)
		{
			// A plain copy without reflection that keeps the collection's enumeration order.
			System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList();
			IEnumerator tempEnumerator = c.GetEnumerator();
			while (tempEnumerator.MoveNext())
				tempArrayList.Add(tempEnumerator.Current);

			return tempArrayList;
		}
	}

	/// <summary>
	/// Base that holds a block name and returns it from ToString. Its protected constructor means
	/// only derived types create instances.
	/// </summary>
	public class SubUnicodeSetSupport
	{
		protected string name;

		protected SubUnicodeSetSupport(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	/// <summary>
	/// Named Unicode block, looked up by ranges over the Basic Multilingual Plane. Equality
	/// compares names only, so BlockOf results equal the static fields below of the same name.
	/// </summary>
	public sealed class UnicodeSetSupport : SubUnicodeSetSupport
	{
		private UnicodeSetSupport(string name) : base(name)
		{
		}

		/// <summary>
		/// The scan is linear and the first matching range wins. The ranges ascend without overlap,
		/// so at most one matches. Each call builds a new instance, so results should be compared
		/// with == rather than by reference. A char in a gap returns null: 0x0700 lies after the
		/// Arabic range 0x0600–0x06FF and before the Devanagari range 0x0900–0x097F.
		/// </summary>
		public static UnicodeSetSupport BlockOf(char unicodechar)
		{
			// low, high and UniNames are matched by index. For example, the index of 0x4E00 to
			// 0x9FFF gives CjkUnifiedIdeographs.
			for (int i = 0; i < UniNames.Length; i++)
			{
				if (unicodechar <= high[i] && unicodechar >= low[i])
					return new UnicodeSetSupport(UniNames[i]);
			}
			return null;
		}

		public static bool operator ==(UnicodeSetSupport a, UnicodeSetSupport b)
		{
			// ReferenceEquals covers both the same instance and both operands being null. The
			// (object) casts make the null checks compare references instead of calling this
			// operator again.
			if (object.ReferenceEquals(a, b))
				return true;
			if ((object)a == null || (object)b == null)
				return false;

			// String == compares content ordinally and case-sensitively. Only these operators
			// compare by name; Equals and GetHashCode are not overridden here, so collections
			// still compare blocks by reference.
			return a.name == b.name;
		}

		public static bool operator !=(UnicodeSetSupport a, UnicodeSetSupport b)
		{
			// Defined through == so that both operators always agree.
			return !(a == b);
		}

		/// <summary>
		/// These are the inclusive lower bounds, paired by index with high and UniNames. BlockOf
		/// loops up to UniNames.Length, so all three arrays must keep the same length (66 each) and
		/// the same order.
		/// </summary>
		private static int[] low = {
                                       0x0000, 0x0080, 0x0100, 0x0180, 0x0250, 0x02B0,
                                       0x0300, 0x0370, 0x0400, 0x0530, 0x0590, 0x0600,
                                       0x0900, 0x0980, 0x0A00, 0x0A80, 0x0B00, 0x0B80,
                                       0x0C00, 0x0C80, 0x0D00, 0x0E00, 0x0E80, 0x0F00,
                                       0x10A0, 0x1100, 0x1E00, 0x1F00,
                                       0x2000, 0x2070, 0x20A0, 0x20D0, 0x2100, 0x2150,
                                       0x2190, 0x2200, 0x2300, 0x2400, 0x2440, 0x2460,
                                       0x2500, 0x2580, 0x25A0, 0x2600, 0x2700, 0x3000,
                                       0x3040, 0x30A0, 0x3100, 0x3130, 0x3190, 0x3200,
                                       0x3300, 0x4E00, 0xAC00, 0xD800, 0xE000,
                                       0xF900, 0xFB00, 0xFB50, 0xFE20, 0xFE30, 0xFE50,
                                       0xFE70, 0xFF00, 0xFFF0
                                   };
		/// <summary>
		/// These are the inclusive upper bounds. Because 0xFFFF, the last entry, is the largest
		/// char, no comparison can overflow.
		/// </summary>
		private static int[] high = {
                                        0x007F, 0x00FF, 0x017F, 0x024F, 0x02AF, 0x02FF,
                                        0x036F, 0x03FF, 0x04FF, 0x058F, 0x05FF, 0x06FF,
                                        0x097F, 0x09FF, 0x0A7F, 0x0AFF, 0x0B7F, 0x0BFF,
                                        0x0C7F, 0x0CFF, 0x0D7F, 0x0E7F, 0x0EFF, 0x0FBF,
                                        0x10FF, 0x11FF, 0x1EFF, 0x1FFF,
                                        0x206F, 0x209F, 0x20CF, 0x20FF, 0x214F, 0x218F,
                                        0x21FF, 0x22FF, 0x23FF, 0x243F, 0x245F, 0x24FF,
                                        0x257F, 0x259F, 0x25FF, 0x26FF, 0x27BF, 0x303F,
                                        0x309F, 0x30FF, 0x312F, 0x318F, 0x319F, 0x32FF,
                                        0x33FF, 0x9FFF, 0xD7A3, 0xDFFF, 0xF8FF,
                                        0xFAFF, 0xFB4F, 0xFDFF, 0xFE2F, 0xFE4F, 0xFE6F,
                                        0xFEFF, 0xFFEF, 0xFFFF
                                    };

		#region String that represents the Names of the Unicode Sets defining by the Sun Unicode Page
		/// <summary>
		/// Spelled as the static fields below, so a block found by BlockOf equals its field.
		/// </summary>
		private static string[] UniNames = {
                                               "BasicLatin",
                                               "Latin1Supplement",
                                               "LatinExtendedA",
                                               "LatinExtendedB",
                                               "IpaExtensions",
                                               "SpacingModifierLetters",
                                               "CombiningDiacriticalMarks",
                                               "Greek",
                                               "Cyrillic",
                                               "Armenian",
                                               "Hebrew",
                                               "Arabic",
                                               "Devanagari",
                                               "Bengali",
                                               "Gurmukhi",
                                               "Gujarati",
                                               "Oriya",
                                               "Tamil",
                                               "Telugu",
                                               "Kannada",
                                               "Malayalam",
                                               "Thai",
                                               "Lao",
                                               "Tibetan",
                                               "Georgian",
                                               "HangulJamo",
                                               "LatinExtendedAdditional",
                                               "GreekExtended",
                                               "GeneralPunctuation",
                                               "SuperScriptsAndSubScripts",
                                               "CurrencySymbols",
                                               "CombiningMarksForSymbols",
                                               "LetterLikeSymbols",
                                               "NumberForms",
                                               "Arrows",
                                               "MathematicalOperators",
                                               "MiscellaneousTechnical",
                                               "ControlPictures",
                                               "OpticalCharacterRecognition",
                                               "EnclosedAlphaNumerics",
                                               "BoxDrawing",
                                               "BlockElements",
                                               "GeometricShapes",
                                               "MiscellaneousSymbols",
                                               "DingBats",
                                               "CjkSymbolsAndPunctuation",
                                               "Hiragana",
                                               "Katakana",
                                               "Bopomofo",
                                               "HangulCompatibilityJamo",
                                               "Kanbun",
                                               "EnclosedCjkLettersAndMonths",
                                               "CjkCompatibility",
                                               "CjkUnifiedIdeographs",
                                               "HangulSyllables",
                                               "SurrogatesArea",
                                               "PrivateUseArea",
                                               "CjkCompatibilityIdeographs",
                                               "AlphabeticPresentationForms",
                                               "ArabicPresentationFormsA",
                                               "CombiningHalfMarks",
                                               "CjkCompatibilityForms",
                                               "SmallFormVariants",
                                               "ArabicPresentationFormsB",
                                               "HalfWidthAndFullWidthForms",
                                               "Specials"
                                           };
		#endregion

		/// <summary>
		/// Each field is built through the private constructor with a name spelled as in UniNames.
		/// That spelling is what makes BlockOf results equal these fields under ==.
		/// </summary>
		public static readonly UnicodeSetSupport BasicLatin = new UnicodeSetSupport("BasicLatin");
		public static readonly UnicodeSetSupport Latin1Supplement = new UnicodeSetSupport("Latin1Supplement");
		public static readonly UnicodeSetSupport LatinExtendedA = new UnicodeSetSupport("LatinExtendedA");
		public static readonly UnicodeSetSupport LatinExtendedB = new UnicodeSetSupport("LatinExtendedB");
		public static readonly UnicodeSetSupport IpaExtensions = new UnicodeSetSupport("IpaExtensions");
		public static readonly UnicodeSetSupport SpacingModifierLetters = new UnicodeSetSupport("SpacingModifierLetters");
		public static readonly UnicodeSetSupport CombiningDiacriticalMarks = new UnicodeSetSupport("CombiningDiacriticalMarks");
		public static readonly UnicodeSetSupport Greek = new UnicodeSetSupport("Greek");
		public static readonly UnicodeSetSupport Cyrillic = new UnicodeSetSupport("Cyrillic");
		public static readonly UnicodeSetSupport Armenian = new UnicodeSetSupport("Armenian");
		public static readonly UnicodeSetSupport Hebrew = new UnicodeSetSupport("Hebrew");
		public static readonly UnicodeSetSupport Arabic = new UnicodeSetSupport("Arabic");
		public static readonly UnicodeSetSupport Devanagari = new UnicodeSetSupport("Devanagari");
		public static readonly UnicodeSetSupport Bengali = new UnicodeSetSupport("Bengali");
		public static readonly UnicodeSetSupport Gurmukhi = new UnicodeSetSupport("Gurmukhi");
		public static readonly UnicodeSetSupport Gujarati = new UnicodeSetSupport("Gujarati");
		public static readonly UnicodeSetSupport Oriya = new UnicodeSetSupport("Oriya");
		public static readonly UnicodeSetSupport Tamil = new UnicodeSetSupport("Tamil");
		public static readonly UnicodeSetSupport Telugu = new UnicodeSetSupport("Telugu");
		public static readonly UnicodeSetSupport Kannada = new UnicodeSetSupport("Kannada");
		public static readonly UnicodeSetSupport Malayalam = new UnicodeSetSupport("Malayalam");
		public static readonly UnicodeSetSupport Thai = new UnicodeSetSupport("Thai");
		public static readonly UnicodeSetSupport Lao = new UnicodeSetSupport("Lao");
		public static readonly UnicodeSetSupport Tibetan = new UnicodeSetSupport("Tibetan");
		public static readonly UnicodeSetSupport Georgian = new UnicodeSetSupport("Georgian");
		public static readonly UnicodeSetSupport HangulJamo = new UnicodeSetSupport("HangulJamo");
		public static readonly UnicodeSetSupport LatinExtendedAdditional = new UnicodeSetSupport("LatinExtendedAdditional");
		public static readonly UnicodeSetSupport GreekExtended = new UnicodeSetSupport("GreekExtended");
		public static readonly UnicodeSetSupport GeneralPunctuation = new UnicodeSetSupport("GeneralPunctuation");
		public static readonly UnicodeSetSupport SuperScriptsAndSubScripts = new UnicodeSetSupport("SuperScriptsAndSubScripts");
		public static readonly UnicodeSetSupport CurrencySymbols = new UnicodeSetSupport("CurrencySymbols");
		public static readonly UnicodeSetSupport CombiningMarksForSymbols = new UnicodeSetSupport("CombiningMarksForSymbols");
		public static readonly UnicodeSetSupport LetterLikeSymbols = new UnicodeSetSupport("LetterLikeSymbols");
		public static readonly UnicodeSetSupport NumberForms = new UnicodeSetSupport("NumberForms");
		public static readonly UnicodeSetSupport Arrows = new UnicodeSetSupport("Arrows");
		public static readonly UnicodeSetSupport MathematicalOperators = new UnicodeSetSupport("MathematicalOperators");
		public static readonly UnicodeSetSupport MiscellaneousTechnical = new UnicodeSetSupport("MiscellaneousTechnical");
		public static readonly UnicodeSetSupport ControlPictures = new UnicodeSetSupport("ControlPictures");
		public static readonly UnicodeSetSupport OpticalCharacterRecognition = new UnicodeSetSupport("OpticalCharacterRecognition");
		public static readonly UnicodeSetSupport EnclosedAlphaNumerics = new UnicodeSetSupport("EnclosedAlphaNumerics");
		public static readonly UnicodeSetSupport BoxDrawing = new UnicodeSetSupport("BoxDrawing");
		public static readonly UnicodeSetSupport BlockElements = new UnicodeSetSupport("BlockElements");
		public static readonly UnicodeSetSupport GeometricShapes = new UnicodeSetSupport("GeometricShapes");
		public static readonly UnicodeSetSupport MiscellaneousSymbols = new UnicodeSetSupport("MiscellaneousSymbols");
		public static readonly UnicodeSetSupport DingBats = new UnicodeSetSupport("DingBats");
		public static readonly UnicodeSetSupport CjkSymbolsAndPunctuation = new UnicodeSetSupport("CjkSymbolsAndPunctuation");
		public static readonly UnicodeSetSupport Hiragana = new UnicodeSetSupport("Hiragana");
		public static readonly UnicodeSetSupport Katakana = new UnicodeSetSupport("Katakana");
		public static readonly UnicodeSetSupport Bopomofo = new UnicodeSetSupport("Bopomofo");
		public static readonly UnicodeSetSupport HangulCompatibilityJamo = new UnicodeSetSupport("HangulCompatibilityJamo");
		public static readonly UnicodeSetSupport Kanbun = new UnicodeSetSupport("Kanbun");
		public static readonly UnicodeSetSupport EnclosedCjkLettersAndMonths = new UnicodeSetSupport("EnclosedCjkLettersAndMonths");
		public static readonly UnicodeSetSupport CjkCompatibility = new UnicodeSetSupport("CjkCompatibility");
		public static readonly UnicodeSetSupport CjkUnifiedIdeographs = new UnicodeSetSupport("CjkUnifiedIdeographs");
		public static readonly UnicodeSetSupport HangulSyllables = new UnicodeSetSupport("HangulSyllables");
		public static readonly UnicodeSetSupport SurrogatesArea = new UnicodeSetSupport("SurrogatesArea");
		public static readonly UnicodeSetSupport PrivateUseArea = new UnicodeSetSupport("PrivateUseArea");
		public static readonly UnicodeSetSupport CjkCompatibilityIdeographs = new UnicodeSetSupport("CjkCompatibilityIdeographs");
		public static readonly UnicodeSetSupport AlphabeticPresentationForms = new UnicodeSetSupport("AlphabeticPresentationForms");
		public static readonly UnicodeSetSupport ArabicPresentationFormsA = new UnicodeSetSupport("ArabicPresentationFormsA");
		public static readonly UnicodeSetSupport CombiningHalfMarks = new UnicodeSetSupport("CombiningHalfMarks");
		public static readonly UnicodeSetSupport CjkCompatibilityForms = new UnicodeSetSupport("CjkCompatibilityForms");
		public static readonly UnicodeSetSupport SmallFormVariants = new UnicodeSetSupport("SmallFormVariants");
		public static readonly UnicodeSetSupport ArabicPresentationFormsB = new UnicodeSetSupport("ArabicPresentationFormsB");
		public static readonly UnicodeSetSupport HalfWidthAndFullWidthForms = new UnicodeSetSupport("HalfWidthAndFullWidthForms");
		public static readonly UnicodeSetSupport Specials = new UnicodeSetSupport("Specials");
	}
}
