/*
 * Method-only marker attribute whose constructor accepts a type and stores nothing.
 */
using System;
namespace GCloud
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type t)
		{
		}
	}
}
