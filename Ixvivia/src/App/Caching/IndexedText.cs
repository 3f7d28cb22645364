/*
 * Wraps a string with an integer index; each construction runs ActionInvoker cache setup, then
 * registers the instance.
 */
using System;
using System.Runtime.CompilerServices;

namespace App.Caching
{
	internal partial class IndexedText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IndexedText(string s, int index)
		{
			IndexedText.IsAvailable();
			// IsSkipped returns false, so Initialize runs on every construction.
			if (!IndexedText.IsSkipped())
			{
				IndexedText.Initialize();
			}
			// Registration happens before Text and Index are assigned.
			IndexedText.RegisterInstance(this);
			this.Text = s;
			this.Index = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Text is typed object, so a non-string assigned to it makes this cast throw.
			return (string)this.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			ActionInvoker.InitializeCaches();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSkipped()
		{
			return false;
		}

		public object Text;

		public int Index;
	}
}
