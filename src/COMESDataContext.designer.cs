#pragma warning disable 1591

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace OfflineCOMES
{
	public class COMESDataContext
	{
		private string strSql  ="";

		public COMESDataContext()
		{
		}

		#region Provisional Function
		[Function(Name = "dbo.GetProvisionalListByPaperAndMvCode")]
		[ResultType(typeof(vwProvisionalLetter))]
		public IMultipleResults GetProvisionalListByPaperMvCode([Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode, [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
		{ 
            strSql = "Select * from vwProvisionalLetter where PaperCode = ? and acMvCode=? order by [Group], Team,ActingRankcode desc,ExaminerCode, NoOfMarking desc";
            try
            {
                IExecuteResult result = null;
                return ((IMultipleResults)(result.ReturnValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		#endregion
		#region GetTeamsList Function
		[Function(Name = "dbo.GetTeamsListByPaperAndMvCode")]
		[ResultType(typeof(vwTeamFinal))]
		public IMultipleResults GetTeamsListByPaperMvCode([Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode, [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		#region Inactive Examiners Function
		[Function(Name = "dbo.GetInactiveExaminersByStatusOrName")]
		[ResultType(typeof(vwInactiveExaminer))]
		public IMultipleResults GetInactiveExaminersStatusOrName([Parameter(Name = "Name", DbType = "VarChar(50)")] string name, [Parameter(Name = "StatusId", DbType = "Int")] System.Nullable<int> statusId)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		#region Absent Teams List Function
		[Function(Name = "dbo.GetAbsentTeamsListByPaperAndMvCode")]
		[ResultType(typeof(vwTeamFinal))]
		public IMultipleResults GetAbsentTeamsListByPaperMvCode([Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode, [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region ProvisionalByTeam Function
		[Function(Name = "dbo.GetProvisionalListByPaperTeamAndMvCode")]
		[ResultType(typeof(vwProvisionalLetter))]
		public IMultipleResults GetProvisionalListByPaperTeamMvCode([Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode, [Parameter(Name = "Team", DbType = "VarChar(5)")] string team, [Parameter(Name = "MVCode", DbType = "Int")] System.Nullable<int> mVCode)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion


		#region Temp ExaminerMaster Function
		[Function(Name = "dbo.GetTempExaminerMasterByExaminerID")]
		[ResultType(typeof(vwTempExaminerMaster))]
		public IMultipleResults GetTempExaminerMasterByID([Parameter(Name = "ExaminerID", DbType = "Int")] System.Nullable<int> examinerID, [Parameter(Name = "PaperCode", DbType = "VarChar(6)")] string paperCode)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

       
        [Function(Name = "dbo.GetTempExaminerMasterByName")]
        [ResultType(typeof(vwTempExaminerMaster))]
        public IMultipleResults GetTempExaminerMasterNames([Parameter(Name = "Name", DbType = "VarChar(50)")] string name)
        {
            try
            {
                IExecuteResult result = null;
                return ((IMultipleResults)(result.ReturnValue));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

		#region ExaminerMaster Function
		[Function(Name = "dbo.GetExaminerMasterByName")]
		[ResultType(typeof(vwTempExaminerMaster))]
		public IMultipleResults GetAllExaminerMasterByName([Parameter(Name = "SearchName", DbType = "VarChar(50)")] string name)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		[Function(Name = "dbo.GetExaminerMasterByNameAndPaper")]
		[ResultType(typeof(vwTempExaminerMaster))]
		public IMultipleResults GetAllExaminerMasterByNameAndPaper([Parameter(Name = "SearchName", DbType = "VarChar(50)")] string name, [Parameter(Name = "PaperCode", DbType = "Char(6)")] string paperCode)
		{
			try
			{
                IExecuteResult result = null;
				return ((IMultipleResults)(result.ReturnValue));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
	}
}
