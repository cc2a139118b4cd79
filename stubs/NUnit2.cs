// Stand-in for the NUnit 2 types that the tests were written against and that no registry
// serves: the base class NUnit.Framework.TestCase and the suite NUnit.Core.TestSuite. NUnit 3
// runs the tests; these keep the old code compiling.
namespace NUnit.Framework
{
	/// <summary>
	/// Base class of the NUnit 2 fixtures. Its SetUp and TearDown do nothing of their own.
	/// </summary>
	public class TestCase
	{
		protected virtual void SetUp()
		{
		}

		protected virtual void TearDown()
		{
		}
	}
}
namespace NUnit.Core
{
	/// <summary>
	/// What AllTests.suite returns.
	/// </summary>
	public class Test
	{
	}

	/// <summary>
	/// Keeps the fixture types it is given.
	/// </summary>
	public class TestSuite : Test
	{
		public System.Collections.Generic.List<System.Type> Fixtures = new System.Collections.Generic.List<System.Type>();

		public TestSuite(System.String name)
		{
		}

		public void Add(System.Type fixture)
		{
			Fixtures.Add(fixture);
		}
	}
}
