/*
 * Uses reflection to check that every public method the imported COM classes declare implements
 * some interface method. It also checks that each of the eight CoClass interfaces is implemented
 * by one of those classes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LANNOLOR.TimeSeries;
using Xunit;

namespace LANNOLOR.TimeSeries.Tests
{
    public class DeclarationTests
    {
        /// <summary>
        /// Classes are found through IsImport, so the counts below change if a class is added or
        /// loses ComImport.
        /// </summary>
        static readonly Type[] ComClasses = typeof(TSObject).Assembly.GetTypes()
            .Where(t => t.IsClass && t.IsImport).ToArray();

        [Fact]
        public void EveryMemberOfAComClassReachesTheComponentThroughAnInterface()
        {
            Assert.Equal(8, ComClasses.Length);
            foreach (Type cls in ComClasses)
            {
                // Gathers every class method that backs an interface method. Any declared public
                // method outside this set could only be called on the class itself.
                var implemented = cls.GetInterfaces()
                    .SelectMany(i => cls.GetInterfaceMap(i).TargetMethods).ToHashSet();
                var unreached = cls.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(m => !implemented.Contains(m)).Select(m => cls.Name + "." + m.Name);
                Assert.Empty(unreached);
            }
            var coClassInterfaces = typeof(TSObject).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute))).ToArray();
            // Eight CoClass interfaces are expected, matching the eight classes.
            Assert.Equal(8, coClassInterfaces.Length);
            foreach (Type coClassInterface in coClassInterfaces)
            {
                Type cls = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
                // On failure the message names the pair, for example TSItem -> TSItemClass.
                Assert.True(coClassInterface.IsAssignableFrom(cls), coClassInterface.Name + " -> " + cls.Name);
                Assert.Contains(cls, ComClasses);
            }
        }
    }
}
