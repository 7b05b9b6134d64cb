/*
 * Holds a fixed four-number list as sample data.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Client;

internal class DesignTimeSampleData
{
	public const string DesignTimeViewModelResourceKey = "DesignTimeViewModel";

	/// <summary>
	/// Returns the same list instance every time, so any caller's edits are seen by all later
	/// readers.
	/// </summary>
	public List<int> ListSample { get => _basicList; }

	private readonly List<int> _basicList;

	public DesignTimeSampleData()
		=> _basicList = [1, 2, 3, 4];
}
