/*
 * Checks that an engine made before SetAppDataFolder has no folder, and that afterwards both the
 * core singleton and new engines carry it.
 */
#:package xunit.v3@3.2.2
#:project src/Engine.csproj
using Engine;
using Xunit;

public class Tests
{
	[Fact]
	public void NewEngineTakesFolder()
	{
		var f = new Factory();
		Assert.Null(((MCFront12)f.NewEngine()).m_appData);
		f.SetAppDataFolder("x");
		var e = (MCFront12)f.NewEngine();
		Assert.Equal("x", MCCore12.Instance().m_appData);
		Assert.Equal("x", e.m_appData);
		Assert.IsAssignableFrom<MarshalByRefObject>(e);
	}
}  // Tests
