/*
 * Describes the POST to the person getpersons path and chooses which person fields the server
 * returns. Before sending, a caller runs one of the two Initialize methods. Each one replaces
 * Options with a new GetPersonsOptions, so only the last call counts. Deserialize then reads the
 * response body as a GetPersonsResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3GetPersonsRequest : GetPersonsRequest, IRestRequest
    {
        /// <summary>
        /// The transport properties are JsonIgnore, so JSON that Newtonsoft makes from this object
        /// holds only the inherited GetPersonsRequest members, such as Options.
        /// </summary>
        [JsonIgnore]
        public string Method { 
            get { return "POST";}
        }

        [JsonIgnore]
        public int Timeout
        {
            get { return 180000; }
        }

        [JsonIgnore]
        public string Accept
        {
            get { return "application/json"; }
        }

        [JsonIgnore]
        public string ContentType
        {
            get { return "application/json; charset=utf-8"; }
        }

        [JsonIgnore]
        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + "/btas/person/getpersons"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }

        /// <summary>
        /// Parses the raw response text as a GetPersonsResponse and returns it typed as
        /// BaseResponse, so a caller needing person data must cast it back.
        /// </summary>
        public BaseResponse Deserialize(IRestResponse restResponse)
        {
            return JsonConvert.DeserializeObject<GetPersonsResponse>(restResponse.Content);
        }

        /// <summary>
        /// With asksNotesOnly false, the list gets 26 fields, or 27 when useEvidences adds
        /// Evidence. With asksNotesOnly true, only Note is requested, in RTF, and useEvidences has
        /// no effect.
        /// </summary>
        public void InitializeOptions(bool asksNotesOnly = false, bool useEvidences = true)
        {
            // A new options object on each call, so fields from an earlier call never carry over.
            Options = new GetPersonsOptions();
            Options.Fields = new List<GetPersonsOptions.FieldsEnum>();
            
            if (!asksNotesOnly)
            {
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Name);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Birth);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Death);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Gender);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Photo);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Names);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Births);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Deaths);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Marriages);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Otherevents);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Events);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Genders);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Identifiers);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Family);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Fathers);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Mothers);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Children);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Husbands);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Wives);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Relations);

                // Only the general Evidence field depends on this flag; the five specific evidence
                // fields and Media below are added in this branch either way.
                if (useEvidences)
                {
                    Options.Fields.Add(GetPersonsOptions.FieldsEnum.Evidence);
                }

                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Contributorevidence);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Recordevidence);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Usercitationevidence);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Personevidence);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Memberconnectevidence);
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Media);
            }
            else
            {
                // NoteFormat is set only here; in the other branch the new options object keeps
                // its default NoteFormat.
                Options.Fields.Add(GetPersonsOptions.FieldsEnum.Note);
                Options.NoteFormat = GetPersonsOptions.NoteFormatEnum.Rtf;
            }
        }

        /// <summary>
        /// Requests 18 fields: the core vitals, their plural event lists and the family links. It
        /// leaves out Photo, Identifiers, Note, every evidence field and Media, and never sets
        /// NoteFormat.
        /// </summary>
        public void InitializeOptionsForFactsAndRelationsOnly()
        {
            Options = new GetPersonsOptions();
            Options.Fields = new List<GetPersonsOptions.FieldsEnum>();

            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Name);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Birth);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Death);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Gender);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Names);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Births);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Deaths);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Marriages);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Otherevents);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Events);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Genders);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Family);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Fathers);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Mothers);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Children);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Husbands);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Wives);
            Options.Fields.Add(GetPersonsOptions.FieldsEnum.Relations);
        }
    }
}
