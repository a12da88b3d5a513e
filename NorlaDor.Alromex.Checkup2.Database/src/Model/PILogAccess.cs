using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// One access log row. Result is a plain int with no codes listed here.
    /// </summary>
    public class PILogAccess
    {
        public int SNo { get; set; }        //접근트랜잭션번호 
        public string ProgName { get; set; }    //프로그램 이름
        public string UserId { get; set; }         //접근 사용자
        public string PcIp { get; set; }            //접근 IP (Client IP)
        public DateTime AccessDateTime { get; set; } //접근 일시
        public int Result { get; set; }             //접근 결과
    }
}
