// Stand-in for the Huxley company-file engine, which can't be had here: one company file is one
// JSON object with an array per contract name; a missing file reads as empty and the first write
// creates it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using VALNEVIK.AccountRight.API.Core.Interfaces;

namespace VALNEVIK.AccountRight.API.Core.DomainMgmt
{
    public class JsonCompanyFile : IApiCompanyFile
    {
        private readonly string path;

        public JsonCompanyFile(string path)
        {
            this.path = path;
        }

        public List<T> Read<T>()
        {
            return Read<T>(Load());
        }

        /// <summary>
        /// Applies a change to the entities of one type and writes the file, reading it once.
        /// </summary>
        public void Change<T>(Action<List<T>> change)
        {
            var document = Load();
            var entities = Read<T>(document);
            change(entities);
            document[typeof(T).Name] = JsonSerializer.SerializeToNode(entities);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, document.ToJsonString());
        }

        private static List<T> Read<T>(JsonObject document)
        {
            return document[typeof(T).Name]?.Deserialize<List<T>>() ?? new List<T>();
        }

        private JsonObject Load()
        {
            return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
        }
    }
}
