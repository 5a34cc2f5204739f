/*
 * Declares two enums whose only member, Default, equals 0.
 */
using System.Xml.Serialization;
using System.Xml.XPath;

namespace HomeDashboard.Code
{
    public enum BackgroundStripe
    {
        Default = 0
    }

    public enum SkinColor
    {
        Default = 0
    }
}
