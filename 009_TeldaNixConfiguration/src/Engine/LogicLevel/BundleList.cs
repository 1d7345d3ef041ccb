/*
 * Wraps a list of Bundle objects and locks the list itself with Monitor for each add, remove,
 * count and clear. Enumeration goes through LocalListEnum, which walks the same underlying list by
 * position without taking that lock, so it sees changes made while it runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;

using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine.LogicLevel {
    public class BundleList : IEnumerable {
        private List<Bundle> LocalList;

        public BundleList() {
            LocalList = new List<Bundle>();
        }

        public BundleList(List<Bundle> inList) {
            // Copies the incoming list, so later changes to the caller's list do not affect this
            // one; a null list throws.
            LocalList = new List<Bundle>(inList);
        }

        //The following code makes the BundleList class enumerable
        public IEnumerator GetEnumerator() {
            return new LocalListEnum(LocalList);
        }

        public void Add(Bundle bundle) {
            try {
                Monitor.Enter(LocalList);
                LocalList.Add(bundle);
            } finally {
                Monitor.Exit(LocalList);
            }
        }

        public void Remove(Bundle bundle) {
            try {
                Monitor.Enter(LocalList);
                // Removes only the first bundle equal to the argument; removing a bundle that is
                // absent does nothing.
                LocalList.Remove(bundle);
            } finally {
                Monitor.Exit(LocalList);
            }
        }

        public int Count {
            get {
                int res = 0;
                try {
                    Monitor.Enter(LocalList);
                    res = LocalList.Count;
                } finally {
                    Monitor.Exit(LocalList);
                }

                return res;
            }
        }

        public void Clear() {
            try {
                Monitor.Enter(LocalList);
                LocalList.Clear();
            } finally {
                Monitor.Exit(LocalList);
            }
        }
    }

    public class LocalListEnum : IEnumerator {
        public List<Bundle> LocalList;
        /// <summary>
        /// Starts before the first element, so MoveNext must be called before Current is read.
        /// </summary>
        private int position = -1;

        public LocalListEnum(List<Bundle> list) {
            LocalList = list;
        }

        public bool MoveNext() {
            position++;
            // Position keeps growing on further calls past the end, so MoveNext keeps returning
            // false until Reset.
            return (position < LocalList.Count);
        }

        public void Reset() {
            position = -1;
        }

        public object Current {
            get {
                try {
                    return LocalList[position];
                } catch(IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                }
            }
        }
    }
}
