/*
 * Declares seventeen static string-to-int dictionaries with no initializers, so each field is null
 * until something assigns it, and a lookup before that throws. The class holds no filling or
 * lookup logic of its own.
 */
using System.Collections.Generic;

internal class LookupTables
{
	/// <summary>
	/// Like every field below, this is static, so assigning it replaces the table for every user of
	/// the class.
	/// </summary>
	internal static Dictionary<string, int> NameToIndexTable01;

	internal static Dictionary<string, int> NameToIndexTable02;

	internal static Dictionary<string, int> NameToIndexTable03;

	internal static Dictionary<string, int> NameToIndexTable04;

	internal static Dictionary<string, int> NameToIndexTable05;

	internal static Dictionary<string, int> NameToIndexTable06;

	internal static Dictionary<string, int> NameToIndexTable07;

	internal static Dictionary<string, int> NameToIndexTable08;

	internal static Dictionary<string, int> NameToIndexTable09;

	internal static Dictionary<string, int> NameToIndexTable10;

	internal static Dictionary<string, int> NameToIndexTable11;

	internal static Dictionary<string, int> NameToIndexTable12;

	internal static Dictionary<string, int> NameToIndexTable13;

	internal static Dictionary<string, int> NameToIndexTable14;

	internal static Dictionary<string, int> NameToIndexTable15;

	internal static Dictionary<string, int> NameToIndexTable16;

	internal static Dictionary<string, int> NameToIndexTable17;
}
