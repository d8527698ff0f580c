/*
 * Marks an assembly, possibly several times, with a binder type, which the constructor forwards to
 * TypeAttribute.
 */
using System;
using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public class CommandBinderAttribute : TypeAttribute
	{
		public CommandBinderAttribute()
			: base()
		{

		}

		public CommandBinderAttribute(Type type)
			: base(type)
		{

		}
	}
}
