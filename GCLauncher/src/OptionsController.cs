/*
 * Holds the launcher's options as named groups of key/value pairs, stored in binary form in
 * options.dat in the working directory. The static constructor loads that file, or builds defaults
 * when it is missing or unreadable, and passes the result through Set, which rewrites the file and
 * applies the stored language to Globalization. Add and Save write the whole set again after each
 * change. Reading goes through a binder that admits only a fixed list of core types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace GC_Launcher
{
    public static class OptionsController
    {
        private static Dictionary<string, Dictionary<string,object>> curOptions;
        public static Dictionary<string, Dictionary<string, object>> Options
        {
            get
            {
                return curOptions;
            }
        }

        static OptionsController()
        {
            // First access therefore writes options.dat and sets the language, even when nothing
            // changed.
            Set(GetOptions());
        }

        public static Dictionary<string, Dictionary<string, object>> GetOptions()
        {
            if (File.Exists("options.dat"))
            {
                // Any failure while reading, including a type the binder rejects, falls back to
                // the defaults.
                try
                {
                    using (FileStream fs = new FileStream("options.dat", FileMode.Open))
                    {
                        BinaryFormatter fmt = new BinaryFormatter();
                        fmt.Binder = new OptionsBinder();
                        return fmt.Deserialize(fs) as Dictionary<string, Dictionary<string, object>>;
                    }
                } catch (Exception)
                {
                }
            }
            return CreateDefault(); 
        }

        /// <summary>
        /// Expects a General group holding a Language entry, or the lookup below throws; Save runs
        /// first, so the file is written even then.
        /// </summary>
        public static void Set(Dictionary<string, Dictionary<string, object>> options)
        {
            curOptions = options;
            Save();
            Globalization.SetLanguage(curOptions["General"]["Language"] as string);
        }

        private static Dictionary<string, Dictionary<string, object>> CreateDefault()
        {
            // Add Named options and Values
            return new Dictionary<string, Dictionary<string, object>>()
            {
                { "General", new Dictionary<string,object>()
                  {
                    { "Language", Globalization.GetSystemLanguage() }
                  }
                }
            };
        }

        public static void Add(string key, Dictionary<string, object> options)
        {
            if (!curOptions.ContainsKey(key))
            {
                curOptions.Add(key, options);
            } else
            {
                curOptions[key] = options;
            }
            Save();
        }

        public static void Save()
        {
            // FileMode.Create truncates an existing file, so each save replaces its whole content.
            using (FileStream fs = new FileStream("options.dat", FileMode.Create))
            {
                BinaryFormatter fmt = new BinaryFormatter(); 
                fmt.Serialize(fs, curOptions);
            }
        }

        // Restricts the types read back from the options file to plain option data
        private sealed class OptionsBinder : SerializationBinder
        {
            private static readonly string[] allowedTypes =
            {
                "System.Collections.Generic.Dictionary`2",
                "System.Collections.Generic.KeyValuePair`2",
                "System.Collections.Generic.GenericEqualityComparer`1",
                "System.Collections.Generic.ObjectEqualityComparer`1",
                "System.String",
                "System.Object",
                "System.Boolean",
                "System.Int32",
                "System.Int64",
                "System.Single",
                "System.Double",
                "System.Decimal",
                "System.DateTime"
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Generic types arrive with their arguments appended, as in
                // Dictionary`2[[System.String, ...]], hence the match on a listed name followed by
                // a bracket; only types reported from mscorlib are considered.
                if (assemblyName != null && typeName != null && assemblyName.StartsWith("mscorlib")
                    && allowedTypes.Any(t => typeName == t || typeName.StartsWith(t + "[")))
                {
                    return Type.GetType(typeName + ", " + assemblyName, true);
                }
                throw new SerializationException("Type not allowed in options: " + typeName);
            }
        }

    }
}
