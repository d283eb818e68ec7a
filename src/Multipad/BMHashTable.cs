/*
 * Maps characters to int arrays through 256 buckets chosen by Key % 256, with each bucket a small
 * array searched in order. Add grows a bucket by copying it into an array one slot larger. It
 * skips a key that is already present, so the first value stays. Get returns the stored array
 * itself, so callers can fill it in place after adding it.
 */
using System;
using System.Collections.Generic;

namespace Multipad
{

    public class BMHashTable
    {
        /// <summary>
        /// A bucket stays null until its first key arrives; for example, 'a' (97) and the char 353
        /// share bucket 97.
        /// </summary>
        BMHashItem[][] Items;
        int Count;
        

        public BMHashTable()
        {
            Items = new BMHashItem[256][];
        }

        public int[] Get(char Key)
        {
            int ArrayIndex = Key % 256;

           if (Items[ArrayIndex] != null)
           {
              if (Items[ArrayIndex][0].Key == Key)
                    return Items[ArrayIndex][0].Shifts;
              else
                    for (int i = 1; i < Items[ArrayIndex].Length; i++)
                        if (Items[ArrayIndex][i].Key == Key)
                            return Items[ArrayIndex][i].Shifts;

            }        
          return null;
        }

        public void Add(char Key, int[] Value)
        {
            if (Get(Key) != null)
                return;

            int ArrayIndex = Key % 256;

            BMHashItem NewBMHashItem = new BMHashItem();
            NewBMHashItem.Key = Key;
            NewBMHashItem.Shifts = Value;

            if (Items[ArrayIndex] == null)
                Items[ArrayIndex] = (new BMHashItem[1] {NewBMHashItem}) ;
            else
            {
                BMHashItem[] NewHashItems = new BMHashItem[Items[ArrayIndex].Length + 1];
                Items[ArrayIndex].CopyTo(NewHashItems, 0);
                NewHashItems[Items[ArrayIndex].Length] = NewBMHashItem;
                Items[ArrayIndex] = NewHashItems;
            }
            Count++;
        }

        public char[] Keys
        {
            get {
                int Index = 0;
                // Count equals the number of keys added, so the array fills exactly; keys come out
                // bucket by bucket, then in add order.
                char[] res = new char[Count];
                for (int i = 0; i < 256; i++)
                    if (Items[i] != null)
                    {
                        for (int j = 0; j < Items[i].Length; j++)
                        {
                            res[Index] = Items[i][j].Key;
                            Index++;
                        }
                    }
                    return res; }
        }


	    struct BMHashItem
        {
            public char Key;                         
            public int[] Shifts;
        }
    }
}
