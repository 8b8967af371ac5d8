/*
 * Keeps an observable list of directories stored in a config entry. The constructor loads the
 * stored path array and keeps only the directories that exist. Every later change writes all full
 * paths back under the same key. Insert and replace drop a directory whose full path is already in
 * the list.
 */
using Chaos.VRay4Revit.Addin.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;

namespace Chaos.VRay4Revit.Addin
{
    public class DirectoryList : ObservableCollection<DirectoryInfo>
    {
        private readonly string key;

        public DirectoryList(string key) : base()
        {
            // The key is set before loading because each Add during loading already writes the
            // list back through OnCollectionChanged.
            this.key = key;

            var list = Config.Get<string[]>(key);
            if (list == null)
            {
                return;
            }
            foreach (string path in list)
            {
                try
                {
                    var di = new DirectoryInfo(path);
                    if (di.Exists)
                    {
                        this.Add(di);
                    }
                }
                catch (PathTooLongException) { }
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            Config.Set(key, new List<string>(this.Select((DirectoryInfo di) => { return di.FullName; })));
        }

        protected override void InsertItem(int index, DirectoryInfo item)
        {
            // The comparison is an exact, case-sensitive string match on FullName.
            if (!this.Select((DirectoryInfo di) => { return di.FullName; }).Contains(item.FullName))
            {
                base.InsertItem(index, item);
            }
        }

        protected override void SetItem(int index, DirectoryInfo item)
        {
            // Replacing a slot with a directory already in the list is ignored, even when it is
            // the directory at that same index.
            if (!this.Select((DirectoryInfo di) => { return di.FullName; }).Contains(item.FullName))
            {
                base.SetItem(index, item);
            }

        }
    }
}
