using System;

using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// 진료내역 treate record 
    /// </summary>
    public class Tr
    {

        
        /// <summary>
        /// 진료년월 j.s year    
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 진료종류 j.s class
        /// </summary>
        public 환자구분 PatientClass { get; set; }

        /// <summary>
        /// 접수 일련번호 receive number
        /// </summary>
        public int Wno { get; set; }

        /// <summary>
        /// 처방순번 order number
        /// </summary>
        public int Ono { get; set; }

        /// <summary>
        /// 진료 건별 일련번호 treat record number
        /// </summary>
        public int Pono { get; set; }



        /// <summary>
        /// 진료코드 treat code
        /// </summary>
        public string Trcode { get; set; }

        /// <summary>
        /// 신,구분 new & old face  
        /// </summary>
        public string FaceCode { get; set; }

        /// <summary>
        /// 청구 전산 코드 dep. comp. code
        /// </summary>
        public string Cgcode { get; set; }          

        /// <summary>
        /// 청구 수가 base pay
        /// </summary>
        public decimal? Cgsuga { get; set; }        

        /// <summary>
        /// 일 수가
        /// </summary>
        public decimal? Ilsuga { get; set; }        

        /// <summary>
        /// Jbsuga has no comment in the source, but is a nullable decimal like Cgsuga and Ilsuga.
        /// </summary>
        public decimal? Jbsuga { get; set; }        
        
        /// <summary>
        /// 진료 적용일(심사기준일) 
        /// </summary>
        public DateTime Sdate { get; set; }

        /// <summary>
        /// 병원용진료코드
        /// </summary>
        public string Sepsymbol { get; set; }       

        /// <summary>
        /// 진료명 name kor
        /// </summary>
        public string Kname { get; set; }           

        /// <summary>
        /// 진료명 name eng
        /// </summary>
        public string Ename { get; set; }
        /// <summary>
        /// The fields from here on have no comments in the source. Nullable ones may be null in
        /// stored rows.
        /// </summary>
        public int Cdgubun { get; set; }
        public int Onetwo { get; set; }
        public int? Chupsu { get; set; }
        public int Trday { get; set; }
        /// <summary>
        /// Trdose and Grate are decimal, so fractional values are kept exactly.
        /// </summary>
        public decimal Trdose { get; set; }
        public string Trmethod { get; set; }
        public string Filmno { get; set; }
        public int Site { get; set; }
        public int Shut { get; set; }
        public int Btr { get; set; }
        public int Bcg { get; set; }
        public int Bconv { get; set; }
        public int Smethod { get; set; }
        public string Item { get; set; }
        public string Gasan { get; set; }
        public int Clr { get; set; }
        public int Cond { get; set; }
        public int? Sutak { get; set; }
        public string Sres1 { get; set; }
        public string Sres2 { get; set; }
        public string Mres { get; set; }
        public int? Lowyak { get; set; }
        public int? Sutaknum { get; set; }
        public string Trmethod1 { get; set; }
        public decimal Grate { get; set; }
        public int Alo { get; set; }
        public int Prigb { get; set; }
        public int Orgonetwo { get; set; }
        public int? Junyong { get; set; }
        public string Effect { get; set; }
        public int? Machuiflag { get; set; }
        public string Hyelname { get; set; }
        public int? Twflag { get; set; }
        public string Userid { get; set; }
        /// <summary>
        /// Exsuga is a nullable decimal, like the other suga fields.
        /// </summary>
        public decimal? Exsuga { get; set; }

    }
}
