// Stand-in for the Solvirel Social, Iap and Ads libraries: the game only imports their namespaces, so each holds one marker type.
namespace Solvirel.Social { internal static class Marker { } }
namespace Solvirel.Iap { internal static class Marker { } }
namespace Solvirel.Ads { internal static class Marker { } }
