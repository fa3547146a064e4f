/*
 * Nests two enums, one for predicate kinds and one for two unsigned integer type names.
 */
using System;

namespace ExtendedEventsManager.Library.ExtendedEventsObjects
{
	public class Enums
	{
		public enum PredicateType
        {
            SourceColumn,
            Comparison
        }

        public enum TypeNames
        {
            uint64,
            uint32
        }
    }
}
