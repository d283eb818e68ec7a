/*
 * Makes matching case-insensitive by lowering the pattern for the base tables, then mapping each
 * key and its case twin to one shared shift array.
 */
using System;

namespace Multipad
{
   public class CIBMSearcher : BMSearcher
    {
       public CIBMSearcher(string Pattern, bool CaseSensitive):base(CaseSensitive ? Pattern : Pattern.ToLower())
       {
           if (!CaseSensitive)
           {
               BMHashTable NewCharShifts = new BMHashTable();
               foreach (char Key in PatternCharShifts.Keys)
               {
                   NewCharShifts.Add(Key, PatternCharShifts.Get(Key));
                   char NewKey;
                   // For a character with no case change, such as a digit, NewKey equals Key and
                   // Add skips it as a duplicate.
                   if (Char.IsLower(Key))
                       NewKey = Char.ToUpper(Key);
                   else
                       NewKey = Char.ToLower(Key);

                   // The pattern was lowered, so no twin is in it and each twin gets its key's
                   // table.
                   NewCharShifts.Add(NewKey, PatternCharShifts.Get(Key));
               }
               PatternCharShifts = NewCharShifts;
           }

       }

    }
}
