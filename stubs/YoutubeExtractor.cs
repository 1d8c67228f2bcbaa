// Stand-in for the YoutubeExtractor library, which vSData names and does not use.
namespace YoutubeExtractor { }
