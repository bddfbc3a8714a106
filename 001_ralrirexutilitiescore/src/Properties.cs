/*
 * Stores key-value pairs in insertion order, retrievable by position or by a linear key search.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ralrirex.utilities.core
{
	public class Properties
	{
		private ArrayList list = new ArrayList();

		public void Add(KeyValuePair<string, object> element)
		{
			list.Add(element);
		}

		public object Get(int index)
		{
			return ((KeyValuePair<string, object>)list[index]).Value;
		}

		public object Get(String key)
		{
			// Returns the first matching pair, so later duplicates are never reached; null means
			// either no match or a stored null value.
			foreach(KeyValuePair<string, object> element in list)
			{
				if(element.Key == key)
				{
					return element.Value;
				}
			}
			return null;
		}

		public int Lenght
		{
			get	{ return list.Count; }
		}
	}
}
