using YoutubeExtractor;


/// <summary>
/// This class holds the title, thumbnail url and video id for youtube videos
/// </summary>
public class vSData
{
    public string title;
    public string thumbnail;
    public string id;

    public vSData(string newtitle, string newthumbnail, string newId)
    {
        title = newtitle;
        thumbnail = newthumbnail;
        id = newId;
    }
}
