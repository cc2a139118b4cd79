namespace org.ixdelor.mmseg.test
{
	using System;
	using System.IO;
	using NUnit.Framework;
	using AlgorithmException = org.ixdelor.mmseg.core.AlgorithmException;
	using MMSeg = org.ixdelor.mmseg.core.MMSeg;
	[TestFixture]
	public class MMSegTest
	{
		[Test]
		public void  testMain()
		{
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				MMSeg.Main(new System.String[0]);
			}
			finally
			{
				Console.SetOut(console);
			}
			Assert.AreEqual("Complex->「_在_这些_企业_中_中国_企业_有_十个_」_" + Environment.NewLine, output.ToString());
		}
		
		[Test]
		public void  testSegment()
		{
			// The simple algorithm keeps the longest dictionary word at each position.
			Assert.AreEqual("研究生_命_起源_", MMSeg.segment("研究生命起源"));
		}
		
		[Test]
		public void  testSegmentWithType()
		{
			// The type is matched in any case; three-word chunks prefer even word lengths.
			Assert.AreEqual("研究_生命_起源_", MMSeg.segment("研究生命起源", "threeword"));
			Assert.Throws<AlgorithmException>(delegate { MMSeg.segment("研究", "FourWord"); });
		}
	}
}
