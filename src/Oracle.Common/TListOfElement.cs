using System.Collections.Generic;

namespace Quest.Tuning.Oracle.Common
{
	/// <summary>
	/// What is being done to an outline while a request for it is pending.
	/// </summary>
	public enum TOutlineProcessing
	{
		None,
		LoadingOutline,
		RenamingOutline,
		ChangingOutlineCategory,
		DeletingOutline,
		ResettingUsedFlag,
		EnableDisableOutline
	}

	/// <summary>
	/// A list of elements with set operations on another list.
	/// </summary>
	public class TListOfElement<T> : List<T>
	{
		public TListOfElement()
		{
		}

		public TListOfElement(T[] aElements)
			: base(aElements)
		{
		}

		public void Add(TListOfElement<T> aElements)
		{
			AddRange(aElements);
		}

		/// <summary>
		/// Removes every occurrence of each element of aElements.
		/// </summary>
		public void RemoveAll(TListOfElement<T> aElements)
		{
			RemoveAll(e => aElements.Contains(e));
		}

		public bool IsExistAny(TListOfElement<T> aElements)
		{
			foreach (T _Element in aElements)
			{
				if (Contains(_Element))
					return true;
			}
			return false;
		}
	}
}
