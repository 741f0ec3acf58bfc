/*
 * Checks EnumHelper's two-way mapping between enum members and their lower-case member strings,
 * how it handles nullable enums and unmatched strings, and that lookups give the same answers with
 * the cache switched off and then on again.
 */
using System.Runtime.Serialization;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class EnumHelperTests
    {
        [Fact]
        public void EnumsMapToTheirMemberStringsAndBack()
        {
            Assert.Equal("de", EnumHelper.ToEnumString(HintStatus.De));
            Assert.Equal("w", EnumHelper.ToEnumString(RoleType.W));
            Assert.Equal("unknown", EnumHelper.ToEnumString(HintType.unknown));
            Assert.Equal("usercitationevidence", EnumHelper.ToEnumString(GetPersonsOptions.FieldsEnum.Usercitationevidence));

            Assert.Equal(HintStatus.De, EnumHelper.ToEnum<HintStatus>("de"));
            Assert.Equal(HintStatus.De, EnumHelper.ToEnum<HintStatus>("de"));
            Assert.Equal(HintType.Ph, EnumHelper.ToEnum<HintType>("ph"));
            Assert.Equal(HintViewState.U, EnumHelper.ToEnum<HintViewState>("u"));
        }

        private enum Sample { [EnumMember(Value = "unknown")] Unknown }

        [Fact]
        public void NullableEnumsMapLikeTheirEnum()
        {
            Assert.Equal("de", EnumHelper.ToEnumString<HintStatus?>(HintStatus.De));
            // A null nullable maps to the string of the enum's default member. Sample's only
            // member, Unknown, has the value zero, so the result is "unknown".
            Assert.Equal("unknown", EnumHelper.ToEnumString<Sample?>(null));
            Assert.Equal(HintStatus.De, EnumHelper.ToEnum<HintStatus?>("de"));
        }

        [Fact]
        public void UnknownStringGivesTheDefaultValue()
        {
            Assert.Equal(HintType.unknown, EnumHelper.ToEnum<HintType>("zz"));
            // Upper-case "W" matches nothing, because "w" gives W, so the lookup is case-sensitive
            // and falls back to the default, F. A null string falls back the same way, to
            // HintStatus.A.
            Assert.Equal(RoleType.F, EnumHelper.ToEnum<RoleType>("W"));
            Assert.Equal(HintStatus.A, EnumHelper.ToEnum<HintStatus>(null));
        }

        [Fact]
        public void LookupsWorkWithTheCacheSwitchedOff()
        {
            Assert.Equal(HintStatus.R, EnumHelper.ToEnum<HintStatus>("r"));
            // The cache switch is static state shared by all tests, so the finally block turns it
            // back on even when an assertion fails.
            EnumHelper.EnableCache(false);
            try
            {
                Assert.False(EnumHelper.IsCachingEnabled);
                Assert.Equal(HintStatus.R, EnumHelper.ToEnum<HintStatus>("r"));
                Assert.Equal(HintType.Np, EnumHelper.ToEnum<HintType>("np"));
            }
            finally
            {
                EnumHelper.EnableCache(true);
            }
            Assert.True(EnumHelper.IsCachingEnabled);
            Assert.Equal(HintType.Np, EnumHelper.ToEnum<HintType>("np"));
        }
    }
}
