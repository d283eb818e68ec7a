/*
 * Finds a pattern in text using shift tables built once per pattern. For each pattern character, a
 * table gives, per pattern position, how far to move the window when that character is read there
 * while comparing right to left; zero means it matches that position. Characters not in the
 * pattern use one shared per-position array instead. Search slides the window forward and returns
 * the start where every position reads zero, or -1.
 */
using System;

namespace Multipad
{
    public class BMSearcher
    {
        protected BMHashTable PatternCharShifts;
        private int []OtherCharShifts;
        private int PatternLength;

        public BMSearcher(string Pattern)
        {
            PatternCharShifts = new BMHashTable();
            // The pattern needs at least one character, because the last position, PatternLength -
            // 1, is indexed right below.
            PatternLength = Pattern.Length;

            //Initializing
            int Shift = PatternLength;

            for (int i = 0; i < PatternLength; i++)
                PatternCharShifts.Add(Pattern[i], new int[PatternLength]);

            OtherCharShifts = new int[PatternLength];

            foreach (char Key in PatternCharShifts.Keys)
                PatternCharShifts.Get(Key)[PatternLength - 1] = Shift;
            OtherCharShifts[PatternLength - 1] = Shift;

           for( int i = PatternLength - 1; i >= 0; i--)
            {
                //Премещение для символов, входящих в образец
                string SuffixAux = new String(Pattern.ToCharArray(), i + 1, PatternLength - i - 1);
                // Shift drops to i + 1 whenever the suffix after i is also a prefix, so the window
                // can slide that prefix under it; for the empty suffix at i = PatternLength - 1,
                // this gives PatternLength.
                if (Pattern.StartsWith(SuffixAux))
                    Shift = i + 1;
                OtherCharShifts[i] = Shift;

                String PrefixSuffixAux = new String(Pattern.ToCharArray(), 0, Pattern.Length - 1);
                // When the branch is not taken, every key simply gets the current Shift, except
                // the pattern's own character at i.
                if (PrefixSuffixAux.LastIndexOf(SuffixAux) > 0 || SuffixAux.Length == 0)
                {
                    // Есть суффикс, с которого начинается образец
                    // Или является префиксом образца
                    foreach (char Key in PatternCharShifts.Keys)
                    {
                        string SymbolAndSuffix = Key + SuffixAux;
                        // Shift aligns the rightmost earlier occurrence of this character followed
                        // by the matched suffix, e.g. "xbab", i = 2, key 'x' finds "xb" at 0 and
                        // gives 2.
                        int LastIndex = PrefixSuffixAux.LastIndexOf(SymbolAndSuffix);                        
                        if (LastIndex >= 0)
                            PatternCharShifts.Get(Key)[i] = i - LastIndex;
                        else
                             PatternCharShifts.Get(Key)[i] = Shift;
                        // Zero is kept only for the character the pattern holds at i. A found
                        // shift is at least 1, because Key plus the suffix cannot end beyond
                        // PrefixSuffixAux, so Search can treat zero as a match.
                        if (Key == Pattern[i])
                            PatternCharShifts.Get(Key)[i] = 0;
                    }
                }
                else
               {

                    // Нет суффикса, с которого начинается образец
                    foreach (char Key in PatternCharShifts.Keys)
                    {
                        PatternCharShifts.Get(Key)[i] = Shift;
                        if (Key == Pattern[i])
                            PatternCharShifts.Get(Key)[i] = 0;
                    }

                }
            }
        }

        public int Search(string Text, int StartPos)
        {
            
            int SearchLength = Text.Length - PatternLength;

            // Trace for pattern "ab", where the tables are a = [0, 1], b = [2, 0] and others = [2,
            // 2]. In "xab", window 0 reads 'a' at position 1 and moves by 1. Window 1 then reads
            // 'b' and 'a' as zeros and returns 1.
            for (int TextPos = StartPos; TextPos <= SearchLength;)
            {

                int PatternPos = PatternLength - 1;

                for (; PatternPos >= 0; PatternPos--)
                {
                    char TextChar = Text[TextPos + PatternPos];

                    int[] CharShifts = PatternCharShifts.Get(TextChar);

                    if (CharShifts != null)
                    {
                        int Shift = CharShifts[PatternPos];

                        // A nonzero shift ends this window; every stored shift is positive, so the
                        // window always moves forward.
                        if (Shift != 0)
                        {
                            TextPos += Shift;
                            break;
                        }
                        else
                        {

                            if (PatternPos == 0)
                                return TextPos;
                        }
                    }
                    else
                    {
                        TextPos += OtherCharShifts[PatternPos];
                        break;
                    }

                }

            }

            return -1;
        }

    }
}
