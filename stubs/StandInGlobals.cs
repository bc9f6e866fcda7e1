// Stands in for the native control's global settings: languages by name, commands by id with
// their name and description, and hot keys per command.
using System;
using System.Collections.Generic;

namespace CodeSense.Stubs
{
	public class StandInGlobals : IGlobals
	{
		private readonly Dictionary<string, Language> languages = new Dictionary<string, Language>();
		private readonly Dictionary<int, string[]> commands = new Dictionary<int, string[]>();
		private readonly Dictionary<cmCommand, List<HotKey>> hotKeys = new Dictionary<cmCommand, List<HotKey>>();

		public void RegisterLanguage(string strName, Language LanguageDef) => languages[strName] = LanguageDef;
		public void UnregisterLanguage(string strName) => languages.Remove(strName);
		public Language GetLanguageDef(string strName) => languages.TryGetValue(strName, out Language language) ? language : null;
		public void UnregisterAllLanguages() => languages.Clear();

		public void RegisterCommand(int lCmdId, string strName, string strDescription) => commands[lCmdId] = new[] { strName, strDescription };
		public void UnregisterCommand(int lCmdId) => commands.Remove(lCmdId);

		/// <summary>A built-in command has its cmCommand name and no description.</summary>
		public string GetCommandString(cmCommand lCmd, bool bDescription)
		{
			if (commands.TryGetValue((int)lCmd, out string[] command))
				return command[bDescription ? 1 : 0];
			return bDescription ? "" : lCmd.ToString();
		}

		public void RegisterHotKey(HotKey pHotKey, cmCommand lCmd)
		{
			if (!hotKeys.ContainsKey(lCmd))
				hotKeys[lCmd] = new List<HotKey>();
			hotKeys[lCmd].Add(pHotKey);
		}

		public void UnregisterHotKey(HotKey pHotKey)
		{
			foreach (List<HotKey> keys in hotKeys.Values)
				keys.Remove(pHotKey);
		}

		public int GetNumHotKeysForCmd(cmCommand lCmd) => hotKeys.TryGetValue(lCmd, out List<HotKey> keys) ? keys.Count : 0;
		public HotKey GetHotKeyForCmd(cmCommand lCmd, int lNum) => hotKeys[lCmd][lNum];

		/// <summary>The stand-in has no default table, so it clears every hot key.</summary>
		public void ResetDefaultHotKeys() => hotKeys.Clear();

		// Mono's marshaller can't take a SAFEARRAY, so these four are never called through a COM object here.
		public void GetHotKeys(out Array HotKeysBuff) => HotKeysBuff = null;
		public void SetHotKeys(ref Array HotKeysBuff) { }
		public void GetMacro(int lMacro, out Array MacroBuff) => MacroBuff = null;
		public void SetMacro(int lMacro, ref Array MacroBuff) { }
	}

	/// <summary>Stands in for a hot key of the native control.</summary>
	public class StandInHotKey : HotKey
	{
	}

	/// <summary>Stands in for a language definition of the native control.</summary>
	public class StandInLanguage : Language
	{
	}
}
