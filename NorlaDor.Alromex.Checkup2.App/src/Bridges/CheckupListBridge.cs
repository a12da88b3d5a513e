/*
 * Relays script calls from a checkup list to FormExaminee and to persisted user settings.
 * Selection, search, date range and receipt calls pass straight through to the form held from
 * construction. List mode, column widths and column visibility are written to Settings.Default and
 * saved at once. Sorting deserializes the JSON list the caller sends, sorts it with ViewUtil and
 * returns new JSON, so the caller owns the data and this class keeps no list state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class CheckupListBridge
    {
        private FormExaminee _formExaminee;
        public CheckupListBridge(FormExaminee formExaminee)
        {
            _formExaminee = formExaminee;

        }
        /// <summary>
        /// 검진 리스트 검진 선택
        /// </summary>
        /// <param name="checkupId">검진 식별자</param>
        public void SetSelectedCheckup(int checkupId)
        {
            _formExaminee.SetSelectedCheckup(checkupId);
        }
        /// <summary>
        /// 검진 리스트 조회
        /// </summary>
        /// <param name="fromDate">조회 시작 날짜</param>
        /// <param name="toDate">조회 종료 날짜</param>
        public void Search(DateTime fromDate, DateTime toDate)
        {
            _formExaminee.LoadCheckups(fromDate, toDate, true);
        }
        /// <summary>
        /// 조회 날짜 지정
        /// </summary>
        /// <param name="fromDate">조회 시작 날짜</param>
        /// <param name="toDate">조회 종료 날짜</param>
        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            _formExaminee.SetFromToDate(fromDate, toDate);
        }
        /// <summary>
        /// 검진 수납 화면
        /// </summary>
        /// <param name="checkupId">검진 식별자</param>
        public void SetCheckupReceipt(int checkupId)
        {
            _formExaminee.ShowCheckupReceipt(checkupId);
        }
        public void SaveListMode(bool listMode)
        {
            // Save runs after every assignment so the value outlives this session, not only the
            // in-memory settings object.
            Settings.Default.IsListMode = listMode;
            Settings.Default.Save();
        }

        /// <summary>
        /// 검진리스트 정렬
        /// </summary>
        /// <param name="className">정렬할 컬럼 className</param>
        /// <param name="dir">정렬 방향 (asc | desc)</param>
        /// <param name="checkupListJson">원본 리스트 json</param>
        /// <returns></returns>
        public string SortList(string className, string dir, string checkupListJson)
        {
           try
           {
                // Only the exact lowercase string "asc" sorts ascending; "ASC", "desc", null or
                // anything else sorts descending.
                bool isAsc = "asc".Equals(dir);
                // The JSON is read into CheckupList items, sorted on the given class name by
                // ViewUtil and serialized back, so the caller receives a sorted JSON array in
                // place of the one it sent.
                return JsonConvert.SerializeObject(ViewUtil.SortCheckupList(JsonConvert.DeserializeObject<List<CheckupList>>(checkupListJson), className, isAsc, true));
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                // Any failure, including malformed JSON, is logged and returns an empty string
                // instead of an array, so callers must treat "" as no result.
                return string.Empty;
            }
            
        }

        /// <summary>
        /// 검진리스트 테이블 컬럼 크기 정보
        /// </summary>
        /// <returns></returns>
        public string GetTableColumnSizeList()
        {
            // Default widths for six columns, used when nothing has been saved yet or reading the
            // setting throws.
            var tableColumnSizeList = new List<string>{
                "75px",
                "40px",
                "170px",
                "40px",
                "50px",
                "110px"
            };
            try
            {
                var curTableColumnSizeList = Settings.Default.CheckupListTableColumnSizeList;
                // An empty stored value means no widths were saved, so the defaults are
                // serialized, e.g. ["75px","40px","170px","40px","50px","110px"]; a saved value is
                // returned exactly as stored, without checking its shape.
                return curTableColumnSizeList == "" ? JsonConvert.SerializeObject(tableColumnSizeList) : curTableColumnSizeList;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return JsonConvert.SerializeObject(tableColumnSizeList);
            }
        }

        public void SaveTableColumnSizeList(string tableColumnSizeList)
        {
            // Stored as given and returned verbatim by GetTableColumnSizeList later, so the caller
            // decides the JSON format.
            Settings.Default.CheckupListTableColumnSizeList = tableColumnSizeList;
            Settings.Default.Save();
        }

        public void SaveColumnVisibleInfo(string checkupListColumnVisibleList)
        {
            // Stored as the raw string from the caller; nothing here parses or checks it.
            Settings.Default.CheckupListColumnVisibilityList = checkupListColumnVisibleList;
            Settings.Default.Save();
        }

        public void ShowColumnVisibleLengthCheckMessage()
        {
            MsgBox.Warning(Constants.Messages.ColumnVisibleLength);
        }
    }
}
