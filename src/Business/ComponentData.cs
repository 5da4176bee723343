using System;

namespace Welririx.Core.Business
{
    /// <summary>What the framework reads of a component's data: null and dirty marks per column.</summary>
    public interface IComponentData
    {
        bool IsNull(string name);

        bool IsDirty(string name);

        void ClearDirty();
    }

    /// <summary>The data of a component: its fields, with a null and a dirty mark for each column.</summary>
    public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
    {
        private readonly bool[] m_Null;
        private readonly bool[] m_Dirty;

        protected ComponentData(int columnCount)
        {
            m_Null = new bool[columnCount];
            m_Dirty = new bool[columnCount];
            Array.Fill(m_Null, true);
        }

        public abstract int GetColumnIndex(string name);

        protected abstract void Copy(T from, T to);

        public void SetDirty(string name)
        {
            m_Dirty[GetColumnIndex(name)] = true;
        }

        public void SetNull(string name)
        {
            m_Null[GetColumnIndex(name)] = true;
        }

        public void SetNotNull(string name)
        {
            m_Null[GetColumnIndex(name)] = false;
        }

        public bool IsNull(string name)
        {
            return m_Null[GetColumnIndex(name)];
        }

        public bool IsDirty(string name)
        {
            return m_Dirty[GetColumnIndex(name)];
        }

        public void ClearDirty()
        {
            Array.Clear(m_Dirty);
        }
    }
}
