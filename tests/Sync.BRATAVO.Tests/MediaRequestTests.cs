/*
 * Checks the endpoints, headers and bodies of the media tag, upload and download requests, all
 * built on the local API URL except the download by full URL.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class MediaRequestTests
    {
        [Fact]
        public void AddAndDeleteMediaTagsSendTheTagsOfOneMedia()
        {
            var add = new API3AddMediaTagsRequest { PersonGid = new MemberTreePersonGid("p1:1030:42"), MediaId = "m1" };
            // MediaTags is ready to use on a new request, so tags are added without assigning a
            // list. MediaTagIds below works the same way.
            add.MediaTags.Add(new MediaTag("t1"));
            Local.AssertCall(add, "POST", "/btas/person/addmediatags");
            Assert.Equal("{\"PersonGid\":{\"V\":\"p1:1030:42\"},\"MediaId\":\"m1\",\"MediaTags\":[{\"Id\":\"t1\"}]}", JsonConvert.SerializeObject(add));

            var delete = new API3DeleteMediaTagsRequest { MediaId = "m1" };
            delete.MediaTagIds.Add("t1");
            Local.AssertCall(delete, "POST", "/btas/person/deletemediatags");
            Assert.Equal("{\"MediaId\":\"m1\",\"MediaTagIds\":[\"t1\"]}", JsonConvert.SerializeObject(delete));
        }

        [Fact]
        public void UploadMediaPutsTheStreamWithItsMimeTypeAndExtension()
        {
            var upload = new API3UploadMediaRequest("image/jpeg", "jpg");

            // Upload is a PUT to namespace 1093 with the extension as a query string, the MIME
            // type as its content type and a JSON accept header that names the charset.
            Local.AssertCall(upload, "PUT", "/mediaupload/stream/namespaces/1093?extension=jpg",
                accept: "application/json; charset=utf-8", contentType: "image/jpeg");
        }

        [Fact]
        public void UploadMediaWithoutMimeTypeOrExtensionFallsBackToAnyImageAndNoQuery()
        {
            var upload = new API3UploadMediaRequest("", "");

            Assert.Equal("image/*", upload.ContentType);
            Assert.Equal(Local.Url + "/mediaupload/stream/namespaces/1093", upload.EndPoint);
            Assert.Equal("image/*", new API3UploadMediaRequest(null).ContentType);
        }

        [Fact]
        public void ImageThumbnailAndMediaRequestsGetFromTheirPaths()
        {
            Local.AssertCall(new API3GetImageRequest("m1", "c1"), "GET", "/mediaservice/image/namespaces/c1/media/m1", accept: "image/*", contentType: "image/*");
            // The thumbnail's maxSide is 160 unless a third argument gives another value, as 64
            // does below.
            Local.AssertCall(new API3GetImageThumbnailRequest("m1", "c1"), "GET", "/mediaservice/thumbnail/namespaces/c1/media/m1?maxSide=160", accept: "image/*", contentType: "image/*");
            Assert.Equal(Local.Url + "/mediaservice/thumbnail/namespaces/c1/media/m1?maxSide=64", new API3GetImageThumbnailRequest("m1", "c1", 64).EndPoint);
            Local.AssertCall(new API3GetMediaRequest("m1", "c1"), "GET", "/mediaservice/media/namespaces/c1/media/m1", accept: "image/*", contentType: "image/*");

            var byUrl = new API3GetMediaByURLRequest("http://127.0.0.1:5081/any/photo.jpg");
            // The given URL is used as it stands, with no API URL in front of it.
            Assert.Equal("http://127.0.0.1:5081/any/photo.jpg", byUrl.EndPoint);
            Assert.Equal("GET", byUrl.Method);
        }
    }
}
