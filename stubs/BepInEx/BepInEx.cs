// Stand-in for BepInEx, the plug-in loader: the plug-in base class and attributes, the chainloader's
// list of loaded plug-ins, paths and logging.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; }
        public string Name { get; }
        public Version Version { get; }
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = new Version(Version);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        [Flags]
        public enum DependencyFlags { HardDependency = 1, SoftDependency = 2 }
        public string DependencyGUID { get; }
        public DependencyFlags Flags { get; }
        public BepInDependency(string DependencyGUID, DependencyFlags dependencyFlags = DependencyFlags.HardDependency)
        {
            this.DependencyGUID = DependencyGUID;
            Flags = dependencyFlags;
        }
    }

    public class PluginInfo
    {
        public BepInPlugin Metadata { get; internal set; }
        public BaseUnityPlugin Instance { get; internal set; }
    }

    public static class Paths
    {
        /// <summary>The folder the plug-ins are loaded from: here, beside the loaded assemblies.</summary>
        public static string PluginPath { get; set; } = AppContext.BaseDirectory;
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        public PluginInfo Info { get; }
        protected ManualLogSource Logger { get; }

        protected BaseUnityPlugin()
        {
            var meta = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
            Info = new PluginInfo { Metadata = meta, Instance = this };
            // In this stub, a type without BepInPlugin still gets a log source, named after the
            // type. BepInEx's own constructor throws when that attribute is missing.
            Logger = BepInEx.Logging.Logger.CreateLogSource(meta?.Name ?? GetType().Name);
        }
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new Dictionary<string, PluginInfo>();

        /// <summary>
        /// Loads the plug-ins as BepInEx does: dependencies first, a plug-in whose hard dependency is
        /// missing is skipped, and each other one gets a GameObject of its own and is added to it
        /// (so its Awake runs) and listed under its GUID.
        /// </summary>
        public static void LoadPlugins(IEnumerable<Type> pluginTypes)
        {
            var pending = pluginTypes.ToList();
            var guids = pending.ToDictionary(t => ((BepInPlugin)Attribute.GetCustomAttribute(t, typeof(BepInPlugin))).GUID);
            var loaded = new HashSet<Type>();
            void Load(Type type)
            {
                if (loaded.Contains(type)) return;
                loaded.Add(type);
                var meta = (BepInPlugin)Attribute.GetCustomAttribute(type, typeof(BepInPlugin));
                var deps = Attribute.GetCustomAttributes(type, typeof(BepInDependency)).Cast<BepInDependency>().ToList();
                foreach (BepInDependency dep in deps)
                    if (guids.TryGetValue(dep.DependencyGUID, out Type depType)) Load(depType);
                BepInDependency missing = deps.FirstOrDefault(d => (d.Flags & BepInDependency.DependencyFlags.HardDependency) != 0 && !PluginInfos.ContainsKey(d.DependencyGUID));
                if (missing != null)
                {
                    Debug.LogError($"Could not load [{meta.Name}] because it has a missing dependency: {missing.DependencyGUID}");
                    return;
                }
                var plugin = (BaseUnityPlugin)new GameObject(meta.Name).AddComponent(type);
                PluginInfos[meta.GUID] = plugin.Info;
            }
            foreach (Type t in pending) Load(t);
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public string SourceName { get; }
        public ManualLogSource(string sourceName) { SourceName = sourceName; }
        public void LogInfo(object data) => Debug.Log($"[Info   :{SourceName}] {data}");
        public void LogError(object data) => Debug.LogError($"[Error  :{SourceName}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);
    }
}
