/*
 * Defines the engine interfaces and an internal engine front that keeps its own app data folder
 * beside a shared core singleton, which InitCore sets separately.
 */
using System;

namespace Engine
{
public interface IFactory
{
	void SetAppDataFolder(string appData);
	IEngine NewEngine();
}  // IFactory

public interface IEngine
{
}  // IEngine

interface IEnginePriv : IEngine
{
	void Initialize(string appData);
}  // IEnginePriv

sealed class MCCore12
{
	/// <summary>
	/// Single shared core, and Instance always returns this object.
	/// </summary>
	static readonly MCCore12 s_instance = new MCCore12();
	internal string m_appData;

	internal static MCCore12 Instance()
	{
		return s_instance;
	}
}  // MCCore12

sealed class MCFront12 : MarshalByRefObject, IEnginePriv
{
	internal readonly MCCore12 m_core;
	internal string m_appData;

	internal MCFront12(MCCore12 core)
	{
		m_core = core;
	}

	/// <summary>
	/// Writes to the shared core, not to this front's own field.
	/// </summary>
	internal static void InitCore(string appData, MCCore12 core)
	{
		core.m_appData = appData;
	}

	public void Initialize(string appData)
	{
		m_appData = appData;
	}
}  // MCFront12
}  // Engine
