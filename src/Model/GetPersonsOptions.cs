using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// What the GetPersons API call returns of each person, and the format of their notes.
    /// </summary>
    [DataContract]
    public class GetPersonsOptions
    { 
        /// <summary>
        /// A part of a person that can be asked for
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum FieldsEnum
        {
            /// <summary>
            /// Describes which parts of each person a GetPersons request asks for, and the format
            /// its notes come in, as the model held in GetPersonsRequest.Options. Both enums carry
            /// StringEnumConverter, so Json.NET writes each member's EnumMember value instead of
            /// its number. For example, Fields = [Name, Births] goes out as ["name","births"], and
            /// NoteFormat = Rtf goes out as "rtf". Both properties have EmitDefaultValue=false, so
            /// a null Fields list or a null NoteFormat is left out of the serialized object
            /// entirely.
            /// </summary>
            [EnumMember(Value = "name")]
            Name = 0,

            [EnumMember(Value = "birth")]
            Birth = 1,

            [EnumMember(Value = "death")]
            Death = 2,

            [EnumMember(Value = "gender")]
            Gender = 3,

            [EnumMember(Value = "photo")]
            Photo = 4,

            [EnumMember(Value = "names")]
            Names = 5,

            [EnumMember(Value = "births")]
            Births = 6,

            [EnumMember(Value = "deaths")]
            Deaths = 7,

            [EnumMember(Value = "marriages")]
            Marriages = 8,

            [EnumMember(Value = "otherevents")]
            Otherevents = 9,

            [EnumMember(Value = "events")]
            Events = 10,

            [EnumMember(Value = "genders")]
            Genders = 11,

            [EnumMember(Value = "identifiers")]
            Identifiers = 12,

            [EnumMember(Value = "family")]
            Family = 13,

            [EnumMember(Value = "fathers")]
            Fathers = 14,

            [EnumMember(Value = "mothers")]
            Mothers = 15,

            [EnumMember(Value = "children")]
            Children = 16,

            [EnumMember(Value = "husbands")]
            Husbands = 17,

            [EnumMember(Value = "wives")]
            Wives = 18,

            [EnumMember(Value = "relations")]
            Relations = 19,

            [EnumMember(Value = "evidence")]
            Evidence = 20,

            [EnumMember(Value = "contributorevidence")]
            Contributorevidence = 21,

            [EnumMember(Value = "recordevidence")]
            Recordevidence = 22,

            [EnumMember(Value = "usercitationevidence")]
            Usercitationevidence = 23,

            [EnumMember(Value = "personevidence")]
            Personevidence = 24,

            [EnumMember(Value = "memberconnectevidence")]
            Memberconnectevidence = 25,

            [EnumMember(Value = "media")]
            Media = 26,

            /// <summary>
            /// Note is the last member, at 27. A member added after it needs its own EnumMember
            /// Value; without one, StringEnumConverter writes the C# member name as it is spelled.
            /// </summary>
            [EnumMember(Value = "note")]
            Note = 27
        }

        /// <summary>
        /// The format notes are returned in
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum NoteFormatEnum
        {
            /// <summary>
            /// Rtf is the only member, so NoteFormat is either null, and then omitted, or "rtf".
            /// </summary>
            [EnumMember(Value = "rtf")]
            Rtf = 0
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPersonsOptions" /> class.
        /// </summary>
        /// <param name="Fields">Fields.</param>
        /// <param name="NoteFormat">NoteFormat.</param>
        public GetPersonsOptions(List<FieldsEnum> Fields = null, NoteFormatEnum? NoteFormat = null)
        {
            // The caller's list is stored by reference and not copied, so adding to that list
            // later also changes the fields these options ask for.
            this.Fields = Fields;
            this.NoteFormat = NoteFormat;
        }
        
        /// <summary>
        /// Gets or Sets Fields
        /// </summary>
        [DataMember(Name="Fields", EmitDefaultValue=false)]
        public List<FieldsEnum> Fields { get; set; }

        /// <summary>
        /// Gets or Sets NoteFormat
        /// </summary>
        [DataMember(Name="NoteFormat", EmitDefaultValue=false)]
        public NoteFormatEnum? NoteFormat { get; set; }
    }
}
