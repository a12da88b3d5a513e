using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
	public static partial class ReferenceValueUtil
	{
	}
}
