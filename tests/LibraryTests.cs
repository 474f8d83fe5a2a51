using System;
using Behave.Runtime;
using Xunit;
using TreeType = BLSL0BehaveLibrary.TreeType;

public class LibraryTests
{
	[Fact]
	public void EveryTreeTypeInstantiatesAndIsKnownAgain()
	{
		foreach (TreeType type in Enum.GetValues(typeof(TreeType)))
		{
			Tree tree = BLSL0BehaveLibrary.InstantiateTree(type, new RecordingAgent());
			if (type == TreeType.Unknown) { Assert.Null(tree); continue; }
			Assert.Equal(type, BLSL0BehaveLibrary.Type(tree));
			Assert.True(BLSL0BehaveLibrary.DidInstantiate(tree));
			Assert.Equal(type.ToString().Replace('_', '/'), tree.Name);
		}
	}
}
