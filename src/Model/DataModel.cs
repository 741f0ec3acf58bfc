/*
 * Declares enums that Newtonsoft.Json writes and reads as the short strings in their EnumMember
 * attributes, because StringEnumConverter is attached to each type, instead of as their numbers. A
 * value of 2 in RoleType is therefore written as "h".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model
{
    /// <summary>
    /// The default value 0 serializes as "f".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RoleType
    {
        [EnumMember(Value = "f")]
        F = 0,

        [EnumMember(Value = "m")]
        M = 1,

        [EnumMember(Value = "h")]
        H = 2,

        [EnumMember(Value = "w")]
        W = 3,

        [EnumMember(Value = "c")]
        C = 4,

        [EnumMember(Value = "s")]
        S = 5
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum HintViewState
    {
        [EnumMember(Value = "v")]
        V = 0,

        [EnumMember(Value = "u")]
        U = 1
    }

    /// <summary>
    /// Only this enum names its zero value, so an unset field appears as "unknown" in JSON.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HintType
    {
        [EnumMember(Value = "unknown")]
        unknown = 0,

        [EnumMember(Value = "p")]
        P = 1,

        [EnumMember(Value = "r")]
        R = 2,

        [EnumMember(Value = "ph")]
        Ph = 3,

        [EnumMember(Value = "s")]
        S = 4,

        [EnumMember(Value = "np")]
        Np = 5,

        [EnumMember(Value = "f")]
        F = 6
    }

    /// <summary>
    /// The same letter can mean different members in different enums, so "p" here maps to P and not
    /// HintType.P.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HintStatus
    {
        [EnumMember(Value = "a")]
        A = 0,

        [EnumMember(Value = "i")]
        I = 1,

        [EnumMember(Value = "p")]
        P = 2,

        [EnumMember(Value = "r")]
        R = 3,

        [EnumMember(Value = "de")]
        De = 4
    }
}
