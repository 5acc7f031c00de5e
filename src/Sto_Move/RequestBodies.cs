namespace Sto_Move
{
    /// <summary>JSON body with a single value.</summary>
    public class ValueBody<T>
    {
        public ValueBody(T value)
        {
            this.value = value;
        }

        public T value { get; private set; }
    }

    /// <summary>JSON body with a key and a value.</summary>
    public class KeyValueBody<TKey, TValue>
    {
        public KeyValueBody(TKey key, TValue value)
        {
            this.key = key;
            this.value = value;
        }

        public TKey key { get; private set; }

        public TValue value { get; private set; }
    }

    /// <summary>JSON body of an upload record: owner, title, kind, first file name, the other file names, note.</summary>
    public class SixPartKey<T1, T2, T3, T4, T5, T6>
    {
        public SixPartKey(T1 owner, T2 title, T3 kind, T4 file_name, T5 other_file_names, T6 note)
        {
            this.owner = owner;
            this.title = title;
            this.kind = kind;
            this.file_name = file_name;
            this.other_file_names = other_file_names;
            this.note = note;
        }

        public T1 owner { get; private set; }

        public T2 title { get; private set; }

        public T3 kind { get; private set; }

        public T4 file_name { get; private set; }

        public T5 other_file_names { get; private set; }

        public T6 note { get; private set; }
    }
}
