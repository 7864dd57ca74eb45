/*
 * Uses reflection to check that every key of a DAL's entityMap names a property of the entity that
 * has the same base name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientEntityTests
    {
        // Mono cannot load the types that name System.Data.OracleClient; the rest are checked.
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // The types that failed to load are null entries in e.Types, so only the loaded
                // ones are returned.
                return e.Types.Where(t => t != null);
            }
        }

        [Fact]
        public void EveryLocalTableMapNamesPropertiesOfItsEntity()
        {
            // The DALs fill rows by the property names of their entityMap, so each key must be a
            // property of the entity the DAL is named after.
            List<string> missing = new List<string>();
            int checkedMaps = 0;
            // A parameterless constructor is required because Activator.CreateInstance builds each
            // DAL to read its map.
            foreach (Type dal in LoadableTypes(typeof(BaseDAL).Assembly).Where(t => t.Name.EndsWith("DAL") && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                FieldInfo field = dal.GetField("entityMap", BindingFlags.Instance | BindingFlags.NonPublic) ?? dal.GetField("EntityMap", BindingFlags.Instance | BindingFlags.NonPublic);
                // For example, UC_SB_GY_17LDAL becomes UC_SB_GY_17LEntity.
                string entityName = dal.Name.Substring(0, dal.Name.Length - 3) + "Entity";
                // DALs in a TableControl namespace look for their entity in the matching
                // TableControl entity namespace.
                Type entity = typeof(BaseEntity).Assembly.GetType((dal.Namespace.EndsWith("TableControl") ? "Mibeto.KJPT.ClientEntity.TableControl." : "Mibeto.KJPT.ClientEntity.") + entityName);
                // Skips DALs that have no map field, a map of another type, no matching entity, or
                // a namespace containing "Update".
                if (field == null || field.FieldType != typeof(Dictionary<string, string>) || entity == null || dal.Namespace.Contains("Update"))
                {
                    continue;
                }
                Dictionary<string, string> map = (Dictionary<string, string>)field.GetValue(Activator.CreateInstance(dal));
                checkedMaps++;
                missing.AddRange(map.Keys.Where(k => entity.GetProperty(k) == null).Select(k => entityName + "." + k));
            }
            // Checks that the filters still leave over 100 maps, so a loop that skipped everything
            // cannot pass.
            Assert.True(checkedMaps > 100);
            Assert.True(missing.Count == 0, string.Join(" ", missing));
        }
    }
}
