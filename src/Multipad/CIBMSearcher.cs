using System;

namespace Multipad
{
   public class CIBMSearcher : BMSearcher
    {
       /// <summary>
       /// When case is ignored, each key's opposite-case twin shares the same shift array, so both
       /// cases count as a match.
       /// </summary>
       public CIBMSearcher(string Pattern, bool CaseSensitive):base(Pattern)
       {
           if (!CaseSensitive)
           {
               BMHashTable NewCharShifts = new BMHashTable();
               foreach (char Key in PatternCharShifts.Keys)
               {
                   NewCharShifts.Add(Key, PatternCharShifts.Get(Key));
                   char NewKey;
                   if (Char.IsLower(Key))
                       NewKey = Char.ToUpper(Key);
                   else
                       NewKey = Char.ToLower(Key);

                   // Add skips keys already present, so a twin that is also in the pattern keeps
                   // its own table.
                   NewCharShifts.Add(NewKey, PatternCharShifts.Get(Key));
               }
               PatternCharShifts = NewCharShifts;
           }

       }

    }
}
