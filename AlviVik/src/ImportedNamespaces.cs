// The program's own namespace that FormMain imports with no type in it yet.
namespace AlviVik.FormFile { internal static class NamespaceMarker { } }
