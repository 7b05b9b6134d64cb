using System;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>
/// Marks the app as using preview features that are not released yet
/// </summary>
[AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
public sealed class PreviewFeatureAttribute : Attribute
{
	/// <summary>
	/// Each instance names one feature; repeat the attribute on the assembly for each additional
	/// preview feature.
	/// </summary>
	public PreviewFeatureAttribute(PreviewFeature feature)
	{
		Feature = feature;
	}

	public PreviewFeature Feature { get; }
};
