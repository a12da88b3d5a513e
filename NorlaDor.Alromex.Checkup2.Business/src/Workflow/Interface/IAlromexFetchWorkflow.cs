/*
 * Declares checkup-driven fetches: exam data returned as a Json.NET JObject, gated by a blood
 * serum creatinine truncation flag, a gastroscope, colonoscopy endoscopies, and a synchronous step
 * that organizes gastroscope opinions.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IAlromexFetchWorkflow
    {
        Task<JObject> GetExamsAsync(Checkup checkup, bool isBloodSerumCreatinineTruncate);
        Task<Gastroscope> GetGastroscopeAsync(Checkup checkup);
        TumEndoscopy OrganizeGastroscopeOpinions(TumEndoscopy tumEndoscopy);
        Task<IEnumerable<Endoscopy>> GetColonoscopyListAsync(Checkup checkup);
    }
}
