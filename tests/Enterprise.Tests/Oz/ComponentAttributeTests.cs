extern alias OzEngine;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// A component's attributes by name, as a form, a memo and the script's setattr hand them over:
    /// each reaches the component's own setting and reads back in the form it was written in; and
    /// the stroke path a sign pad's value holds.
    /// </summary>
    public class ComponentAttributeTests
    {
        /// <summary>A component with an empty property map (the constructors of both reach the WPF
        /// dispatcher).</summary>
        private static T New<T>() where T : OzEngine::OZCBaseComponent
        {
            var comp = (T)FormatterServices.GetUninitializedObject(typeof(T));
            comp.xmKbQ = (OzEngine::OZProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZProperty));
            return comp;
        }

        /// <summary>A label of the text paint type.</summary>
        private static OzEngine::LabelComponent NewLabel()
        {
            var label = New<OzEngine::LabelComponent>();
            label.xmKbQ = label.xmKbQ.PutInt(OzEngine::OZCBaseComponent.xgGbQ, 1);
            return label;
        }

        private static object[] Row(string name, string value, Func<OzEngine::LabelComponent, object> getter, object expected)
        {
            return new object[] { name, value, (Func<object, object>)(l => getter((OzEngine::LabelComponent)l)), expected };
        }

        public static IEnumerable<object[]> Attributes()
        {
            // colours come as the integer of 0xRRGGBB and are kept with red and blue swapped;
            // numbers read back as the engine writes them
            yield return Row("FGCOLOR", "16711680", l => l.getTextColor(), 0x0000FF);
            yield return Row("HALIGN", "2", l => l.getHorzAlign(), 2);
            yield return Row("FONTNAME", "Gulim", l => l.XZdbq(), "Gulim");
            yield return Row("FONTSIZE", "14", l => l.X1dbq(), 14);
            yield return Row("HSTRETCH", "False", l => l.getH_Stretch(), false);
            yield return Row("DRAWTOP", "1 2 1", l => l.getBorderTop().XGCq(), 4.0);
            yield return Row("TOPMARGIN", "3.500000", l => l.Xeebq(), 3.5);
            yield return Row("CAPTION", "Account", l => l.getBarTitle(), "Account");
            yield return Row("DATASETNAME", "balance", l => l.getDataSourceName(), "balance");
        }

        [Theory]
        [MemberData(nameof(Attributes))]
        public void AnAttributeReachesTheLabelAndReadsBack(string name, string value, Func<object, object> getter, object expected)
        {
            var label = NewLabel();

            Assert.True(label.setAttr(name, value));

            Assert.Equal(expected, getter(label));
            Assert.Equal(value, OzEngine::JavaStringMethods.toString(label.getAttr(name)), StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void AnUnknownNameIsRefused()
        {
            var label = NewLabel();

            Assert.False(label.setAttr("NOSUCHATTRIBUTE", "1"));
            Assert.Same(OzEngine::zyuZ.xT5cQ, label.getAttr("NOSUCHATTRIBUTE"));
        }

        [Fact]
        public void ARectanglesFrameColourIsItsLineColour()
        {
            var rect = New<OzEngine::ComponentRect>();

            Assert.True(rect.setAttr("FRAMECOLOR", "255"));

            Assert.Equal(0xFF0000, rect.Xqmbq());
            Assert.Equal("255", OzEngine::JavaStringMethods.toString(rect.getAttr("FRAMECOLOR")));
        }

        [Fact]
        public void AChartsRightBaseLineColourReadsBackAsWritten()
        {
            var chart = (OzEngine::ChartProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::ChartProperty));

            Assert.True(chart.setAttr("YBaseLineColor_R", "255"));

            Assert.Equal("255", OzEngine::JavaStringMethods.toString(chart.getAttr("YBaseLineColor_R")));
        }

        // An unsigned sign pad's value and a text signature have no stroke path.
        [Theory]
        [InlineData("")]
        [InlineData("data:image/ozvp;signed by hand")]
        public void ASignPadValueWithoutAPathGivesNoPath(string value)
        {
            string path = "";

            Assert.Null(OzEngine::OZSignPad.GetSignPath(value, ref path));
        }

        [Fact]
        public void TheScriptsHorizontalAlignmentReachesTheLabel()
        {
            var label = NewLabel();

            OzEngine::SetAttrNode.setattr(null, label, "halign", "Right", 1, 1);

            Assert.Equal(2, label.getHorzAlign());
        }

        [Fact]
        public void TheScriptsWordWrapTurnsItOff()
        {
            var label = NewLabel();
            label.setWordWrap(true);

            OzEngine::SetAttrNode.setattr(null, label, "WordWrap", "false", 1, 1);

            Assert.False(label.isWordWrap());
        }
    }
}
