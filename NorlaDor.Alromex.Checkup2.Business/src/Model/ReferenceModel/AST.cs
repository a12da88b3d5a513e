/*
 * Integer AST cut-offs: normal up to NormalMax, a boundary range, and doubtful from DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class AST
    {
        public int ASTNormalMax { get; set; }
        public int ASTBoundaryMin { get; set; }
        public int ASTBoundaryMax { get; set; }
        public int ASTDoubtMin { get; set; }
    }
}
