/*
 * Hands out engines that each wrap the one shared core instance, using the data folder that
 * SetAppDataFolder stored and initialized that core with.
 */
using System;
using System.Runtime.InteropServices;

namespace Engine
{   
[Guid("60EBA0BC-D6AF-41c2-9584-D48D3DA39999")]
public sealed class Factory : MarshalByRefObject, IFactory, IDisposable

{
	private string m_appData;

	IEngine CreateEngine(string appData)
	{
	  IEnginePriv ie = new MCFront12(MCCore12.Instance());
	  ie.Initialize(appData);
	  return ie;
	}

	public override Object InitializeLifetimeService()
	{
		// Returning null gives this remoted object an infinite lease, so remoting never expires
		// it.
		return null;
	}

	public void SetAppDataFolder(string appData)
	{
		m_appData = appData;
		MCFront12.InitCore(m_appData, MCCore12.Instance());
	}

	public IEngine NewEngine()
	{
		// Passes null if SetAppDataFolder was never called.
		return CreateEngine(m_appData);
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}  // Factory
}  // Engine
