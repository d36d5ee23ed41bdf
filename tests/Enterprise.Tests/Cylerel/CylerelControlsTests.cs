/*
 * Creates the markup extensions directly and calls ProvideValue with a null service provider. It
 * checks that ResolveTypeExtension loads a type from a named assembly, gives an instance only when
 * RequireInstance is set, and refuses a missing name. It also checks that GetNamesOfEnumExtension
 * lists an enum's names in declared order and rejects a non-enum type.
 */
using System;
using Cylerel.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 005's markup extensions, which run without PresentationFramework. The validation rules and
    /// ValidationRuleManager derive from or hold System.Windows.Controls.ValidationRule, which does
    /// not load under Mono, so they are not reached here.
    /// </summary>
    public class CylerelControlsTests
    {
        [Fact]
        public void ResolveTypeCreatesTheNamedTypeFromTheNamedAssembly()
        {
            var extension = new ResolveTypeExtension
            {
                TypeName = "Cylerel.Controls.DoubleArgs",
                AssemblyName = "Cylerel.Controls",
                RequireInstance = true
            };

            // With RequireInstance set, the result is a DoubleArgs object rather than its Type.
            Assert.IsType<DoubleArgs>(extension.ProvideValue(null));
        }

        [Fact]
        public void ResolveTypeWithoutRequireInstanceGivesTheTypeItself()
        {
            var extension = new ResolveTypeExtension { TypeName = "Cylerel.Controls.DoubleArgs", AssemblyName = "Cylerel.Controls" };

            Assert.Same(typeof(DoubleArgs), extension.ProvideValue(null));
        }

        [Theory]
        [InlineData(null, "Cylerel.Controls", "TypeName")]
        [InlineData("Cylerel.Controls.DoubleArgs", null, "AssemblyName")]
        public void ResolveTypeRefusesAMissingName(string typeName, string assemblyName, string missing)
        {
            var extension = new ResolveTypeExtension { TypeName = typeName, AssemblyName = assemblyName, RequireInstance = true };

            // Each missing name raises InvalidOperationException, and the message names the
            // property left empty, TypeName or AssemblyName.
            var error = Assert.Throws<InvalidOperationException>(() => extension.ProvideValue(null));
            Assert.Contains(missing, error.Message);
        }

        [Fact]
        public void GetNamesOfEnumListsTheEnumsNames()
        {
            var extension = new GetNamesOfEnumExtension(typeof(FillMode));

            Assert.Equal(new[] { "NoFill", "Fill" }, (string[])extension.ProvideValue(null));
        }

        [Fact]
        public void GetNamesOfEnumRefusesATypeThatIsNoEnum()
        {
            // The type check runs in the constructor, so ProvideValue is never reached.
            Assert.Throws<ArgumentException>(() => new GetNamesOfEnumExtension(typeof(string)));
        }
    }
}
