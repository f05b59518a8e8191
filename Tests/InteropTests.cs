/*
 * Checks the COM declarations by reflection over every type in the GallaRel namespace of the
 * assembly holding ChannelClass. The first test checks that each imported class declares every
 * member of each interface it implements, and that each class named ...Class has a coclass
 * interface whose CoClass points back at it. That interface's single GallaRel base must be named
 * "I" plus the name, ignoring case, and share its Guid. The second reads optional parameter
 * defaults from metadata.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using GallaRel;
using Xunit;

namespace Tests
{
    public class InteropTests
    {
        /// <summary>
        /// Types outside the namespace "GallaRel" are silently left out.
        /// </summary>
        static readonly Type[] Types = typeof(ChannelClass).Assembly.GetTypes().Where(t => t.Namespace == "GallaRel").ToArray();

        [Fact]
        public void ComClassesImplementTheirInterfacesAndCoclassInterfacesPointAtThem()
        {
            var classes = Types.Where(t => t.IsClass && t.IsImport).ToList();
            // Adding or removing an imported class means changing this count.
            Assert.Equal(23, classes.Count);
            foreach (var cls in classes)
                foreach (var iface in cls.GetInterfaces())
                {
                    var map = cls.GetInterfaceMap(iface);
                    // DeclaringType == cls rejects members the class only inherits.
                    Assert.All(map.TargetMethods, m => Assert.True(m != null && m.DeclaringType == cls, cls.Name + " lacks a member of " + iface.Name));
                }

            var coclassInterfaces = Types.Where(t => t.IsInterface && t.GetCustomAttribute<CoClassAttribute>() != null).ToList();
            foreach (var cls in classes.Where(c => c.Name.EndsWith("Class")))
            {
                var name = cls.Name.Substring(0, cls.Name.Length - "Class".Length);
                var co = coclassInterfaces.SingleOrDefault(t => t.Name == name);
                Assert.True(co != null, "no coclass interface " + name);
                Assert.Same(cls, co.GetCustomAttribute<CoClassAttribute>().CoClass);
                Assert.True(co.IsAssignableFrom(cls), cls.Name + " does not implement " + name);
                // Single throws when a coclass interface has no GallaRel base or more than one.
                var main = co.GetInterfaces().Single(i => i.Namespace == "GallaRel");
                // Comparing in upper case lets calKit match ICalKit and marker match IMarker.
                Assert.Equal("I" + name.ToUpperInvariant(), main.Name.ToUpperInvariant());
                Assert.Equal(co.GUID, main.GUID);
            }
            // CalSet and CalStandard have no CoClass, so they are not in this count.
            Assert.Equal(classes.Count, coclassInterfaces.Count);
        }

        /// <summary>
        /// Takes the first method with that name, skips its first skip parameters and returns the
        /// defaults of the rest.
        /// </summary>
        static object[] Defaults(Type type, string method, int skip) =>
            type.GetMethods().First(m => m.Name == method).GetParameters().Skip(skip).Select(p => p.DefaultValue).ToArray();

        [Fact]
        public void OptionalArgumentsTakeTheDefaultsTheCommentsPromise()
        {
            // Defaults are boxed values, so they must be int 0 to equal these entries; a short 0
            // would not compare equal.
            Assert.Equal(new object[] { 0, 0, 0, 0, 0, 0 }, Defaults(typeof(calKitClass), "SetStandardsForClass", 2));
            Assert.Equal(new object[] { 0, 0, 0, 0, 0, 0 }, Defaults(typeof(ICalKit), "SetStandardsForClass", 2));
            Assert.Equal(new object[] { 1, 2, NAECALModule.naECALModule_A }, Defaults(typeof(ICalibrator), "DoECAL2Port", 0));
            Assert.Equal(new object[] { 1, NACalStandardSlidingState.naNotSlidingStd }, Defaults(typeof(ICalibrator), "AcquireCalStandard2", 1));
            Assert.Equal(new object[] { 1, 2, NAECALModule.naECALModule_A }, Defaults(typeof(ICalibrator2), "DoECAL2Port", 0));
            Assert.Equal(new object[] { 1, NACalStandardSlidingState.naNotSlidingStd }, Defaults(typeof(ICalibrator2), "AcquireCalStandard2", 1));
            // Skipping three parameters leaves only displayFormat.
            Assert.Equal(new object[] { NADataFormat.naDataFormat_Polar }, Defaults(typeof(MeasurementClass), "putNAComplex", 3));
            Assert.Equal(new object[] { NADataFormat.naDataFormat_Polar }, Defaults(typeof(IArrayTransfer), "putNAComplex", 3));
            Assert.Equal(new object[] { NADataFormat.naDataFormat_Polar }, Defaults(typeof(IArrayTransfer2), "putNAComplex", 3));
        }
    }
}
