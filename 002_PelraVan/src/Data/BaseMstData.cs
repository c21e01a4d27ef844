/*
 * Generic base for master tables holding an int-keyed Data dictionary. Subclasses fill it in
 * LoadJson, and the indexer throws KeyNotFoundException for an unknown id.
 */
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace PelraVan.Data
{
    public abstract class BaseMstData<T>
    {
        public Dictionary<int, T> Data { get; private set; }

        protected BaseMstData()
        {
            Data = new Dictionary<int, T>();
        }

        /// <summary>
        /// LoadJson runs inside the base constructor, before any subclass constructor body.
        /// </summary>
        protected BaseMstData(JSONNode json) : this()
        {
            LoadJson(json);
        }

        public T this[int id]
        {
            get { return Data[id]; }
        }

        public abstract void LoadJson(JSONNode json);
    }
}
