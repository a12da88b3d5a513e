namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    //컴퓨터 정보 테이블
    public class PcInfo
    {
        //컴퓨터 ID 
        public string PcId {get;set;}          
        //아이피 
        public string IpAddr {get;set;}        
        //관리대지점 
        public string Manage1 {get;set;}       
        //관리대지점 
        public string Manage2 { get; set; }       
        // 1: 계약 프로그램 설치
        public int? Jinryo { get; set; }         
        //계약  전산과목 코드
        public string Subject { get; set; }       
        //요양기관 고유번호  프로그램 serial 번호 
        public string YoyangNum { get; set; }     
        //기준 정보 관리  1 : 사용   
        public int? BasicData { get; set; }       
        //진료차트 출력 1 : 사용
        public int? ChartO { get; set; }         
        //진료영수증 출력  1 : 사용 
        public int? ReceiptO { get; set; }      
        // 병리 신청서 출력  1 : 사용 
        public int? Bhcg { get; set; }         
        //물리치료 기록  1 : 사용 
        public int? Physic { get; set; }        
        // 방사선 3.x 이용  1 : 사용 
        public int? Radiation { get; set; }     
        //지불보험 관리  1 : 사용 
        public int? Insur { get; set; }         
        //자가 약제 관리  1 : 사용 
        public int? MakeDrug { get; set; }      
        //관리대지점 성명 
        public string Man1Name { get; set; }    
        //관리대지점 성명 
        public string Man2Name { get; set; }    
        //기관명 
        public string YyName { get; set; }      
        //진료 영수증 입력 1:사용
        public int? ReceiptI { get; set; }     
        //처방.기록 입력 1 : 사용
        public int? ChartI { get; set; }       
        //단말기 특성(y : 1024*768 N : 800*600)
        public int? Graphics { get; set; }     
        // ECG 사용 여부(Y : 사용함) 
        public int? Ekg { get; set; }         
        //컴퓨터 CPU 클럭(MHz)
        public string Cpu { get; set; }       
        //루트 파티션  여유 용량(MB) 
        public string Hdd { get; set; }       
        // 트런잭션 일련번호 
        public int SNo { get; set; }          
        /// <summary>
        /// JubsuShow is a non-nullable int.
        /// </summary>
        public int JubsuShow { get; set; }    
        //실행 파일 버전 
        public int ExecCheck { get; set; }    
        //미팩 ID 
        public string MId { get; set; }       
        //모바일 정보 버젼 디바이스 정보 운영채체
        public string MobileInfo { get; set; }
    }
}
