// Stand-in for the Cirrus and Messages libraries: the game only imports their namespaces, so each holds one marker type.
namespace Cirrus { internal static class Marker { } }
namespace Messages { internal static class Marker { } }
