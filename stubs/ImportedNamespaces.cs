// Stand-in for outside libraries whose namespaces the suite's files import with no type used from
// them: the QR code library and the maker's SerialPortPara and Plc_Library. None is served by a
// registry here; these empty namespaces only let the `using` lines resolve. They are not those
// libraries.
namespace ThoughtWorks.QRCode.Codec { }
namespace SerialPortPara { }
namespace Plc_Library { }
