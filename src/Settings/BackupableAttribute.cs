using System;

namespace CaltaZo.Settings
{
	/// <summary>Marks a setting that a settings backup carries.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class BackupableAttribute : Attribute { }
}
