// Namespaces that the first commit's files import but take no type from: the QR code library,
// the maker's BinarySerialize and Plc_Library. None is served by a registry here; these markers
// only let the `using` lines resolve. They are not those libraries.
namespace ThoughtWorks.QRCode.Codec { internal static class NamespaceMarker { } }
namespace BinarySerialize { internal static class NamespaceMarker { } }
namespace Plc_Library { internal static class NamespaceMarker { } }
namespace AlviVik.FormFile { internal static class NamespaceMarker { } }
