/*
 * Builds a school timetable by running placement passes over allotment records. Data comes from
 * and goes back to the AllotmentSP, TimeTableSP, RoomDaySettingsSP, SchoolSP and DivisionSP
 * objects. Each pass reads a fresh table of allotments and scans days and periods for slots its
 * checks accept. For each period it places, it writes a timetable row with TimetableEdit or
 * TimetableAdd, lowers the allotment's count with Allotment_EditRemainPeriods, and usually rereads
 * RemainingPeriods to know when to stop. The passes share the inCurrentPeriod cursor, which
 * CurrentPeriodSettings moves. Generate runs every pass in a fixed order, while the four step
 * buttons each run one slice and record progress through StepEdit, which StepSettings later reads
 * to enable the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SchoolTimeTable
{
	public class frmTimeTableGenerator : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbxGen;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbtnStep;
		private System.Windows.Forms.RadioButton rbtnAll;
		private System.Windows.Forms.GroupBox gbxAll;
		private System.Windows.Forms.Button btngenerate;
		private System.Windows.Forms.GroupBox gbxStep;
		private System.Windows.Forms.Button btnStep4;
		private System.Windows.Forms.Button btnStep3;
		private System.Windows.Forms.Button btnStep2;
		private System.Windows.Forms.Button btnStep1;
		private System.Windows.Forms.Label lblRemaining;
		private System.Windows.Forms.Label lblTotalNoOfPeriods;
		private System.Windows.Forms.Label lblTotalSum;
		private System.Windows.Forms.Label lblRemainingSum;
		private System.Windows.Forms.ToolTip tTGenerator;
		private System.Windows.Forms.ProgressBar pbarTimetableGenerator;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Data-access objects shared by every pass. Each pass asks them for fresh tables instead
		/// of caching rows, so placements made by an earlier pass are seen by the next one.
		/// </summary>
		AllotmentSP allotmentsp = new AllotmentSP();
		SchoolSP schoolsp = new SchoolSP();
		TimeTableSP timetablesp = new TimeTableSP();
		RoomDaySettingsSP roomdaysettingssp = new RoomDaySettingsSP();
		DivisionSP divisionsp = new DivisionSP();
		/// <summary>
		/// Period cursor shared by the fill methods. Each pass sets a starting value, and
		/// CurrentPeriodSettings advances or wraps it. Because it is a field, its value carries
		/// over from one day, group or allotment to the next within a pass unless a pass resets it.
		/// </summary>
		int inCurrentPeriod = 0;
		/// <summary>
		/// Number of allotment rows still unplaced, as last counted by RemainingAllotment in the
		/// click handlers; it decides whether the later passes run.
		/// </summary>
		int inRemain = 0;
		/// <summary>
		/// Static reference to the open generator form, assigned in the Load handler.
		/// </summary>
		public static frmTimeTableGenerator generatorObj;
		
		/// <summary>
		///  Constructor
		/// </summary>
		public frmTimeTableGenerator()
		{
			// Creates the controls and attaches the click, load, key and radio-button handlers.
			InitializeComponent();		
		}	
				
		#region additional methods
		// stepsettings

		public void StepSettings()
		{
			// Enables the first N step buttons, where N is the stored step from StepView. For
			// example, a stored 3 enables Steps 1 to 3 and leaves Step 4 disabled. Any other
			// value, or an exception (swallowed by the empty catch), leaves all four disabled
			// because they are cleared first.
			try
			{
				this.btnStep1.Enabled = false;
				this.btnStep2.Enabled = false;
				this.btnStep3.Enabled = false;
				this.btnStep4.Enabled = false;
				switch(schoolsp.StepView())
				{					
					case 1:
					{
						this.btnStep1.Enabled = true;
					}
						break;
					case 2:
					{
						this.btnStep1.Enabled = true;
						this.btnStep2.Enabled = true;
					}
						break;
					case 3:
					{
						this.btnStep1.Enabled = true;
						this.btnStep2.Enabled = true;
						this.btnStep3.Enabled = true;
					}
						break;
					case 4:
					{
						this.btnStep1.Enabled = true;
						this.btnStep2.Enabled = true;
						this.btnStep3.Enabled = true;
						this.btnStep4.Enabled = true;
					}
						break;
				}	
			}
			catch
			{
			}
		}
		
		/*  Function To Fill Block  */
		public void BlockFill()
		{
			// Runs the blocked-teacher rows before any other pass and sends each row to one
			// B-variant placer.
			DataTable dt = new DataTable();
			dt = allotmentsp.BlockedTeacherRemainingAllotmentViewAll();
			
			// The first matching test wins, in this order: column 4 set goes to the bifurcation
			// placer, column 6 set to the lab placer with start 2, column 7 parsed as true to the
			// charge placer, and column 3 set to the combined placer. Anything else goes to the
			// slot-list placer. A row with both column 4 and column 6 set is handled only as a
			// bifurcation. bool.Parse is reached only when columns 4 and 6 are empty, and it
			// throws if column 7 is not "True" or "False".
			foreach (DataRow drowBlock in dt.Rows)
			{

				if (drowBlock.ItemArray[4].ToString() != "")
				{
					BifurcationFillB(drowBlock);
				}
				else if (drowBlock.ItemArray[6].ToString() != "")
				{
					LabFillB(2,drowBlock);
				}
				else if (bool.Parse(drowBlock.ItemArray[7].ToString()) == true)
				{
					ChargeFillB(drowBlock);
				}
				else if (drowBlock.ItemArray[3].ToString() != "")
				{
					CombinedEntryFillB(drowBlock);
				}
				else
				{
					PeriodsWithConstrainsFillByPriorityB(drowBlock);
				}		
			}
		}
		
		/// <summary>
		/// Places the bifurcation group that a blocked row belongs to. The row's column 4 names a
		/// detail record whose BifurcationMasterId selects every bifurcation allotment row with the
		/// same value in column 11. The whole group is then written into the same day and periods.
		/// </summary>
		public void BifurcationFillB(DataRow drowBlock)
		{
			string strBifMasterId = "";
			// Bifurcation scanning starts the cursor at 2. Because CurrentPeriodSettings runs
			// before each check, the first start actually tried is 3.
			inCurrentPeriod = 2;
			DataTable dtBif = new DataTable();
			dtBif = allotmentsp.BifurcationAllotmentViewAll();
			DataTable dtOne  = dtBif.Clone();
			// Nothing is placed, and RemainingShow is not called, when BifurcationAllotmentViewAll
			// returns no rows.
			if(dtBif.Rows.Count > 0)
			{
				dtOne.Clear();
				LabBifurcationDetailsSP labbifurcationdetailssp = new LabBifurcationDetailsSP();
				LabBifurcationDetailsInfo labbifurcationdetailsinfo= labbifurcationdetailssp.LabBifurcationDetailsView(drowBlock.ItemArray[4].ToString());	
				strBifMasterId = labbifurcationdetailsinfo.BifurcationMasterId;
				// i is the round-robin day index. day counts days passed over. inFailedTries
				// counts failed starts. inLastCountedDay keeps a single day index from being
				// counted twice.
				int i = -1;
				int day = 0;
				int inFailedTries = 0;
				int inLastCountedDay = -1;
				// dtOne was just cloned and cleared, so this branch runs and gathers the group
				// rows by matching column 11 against the master id.
				if(dtOne.Rows.Count==0)
				{
					if(dtBif.Rows.Count>0)
					{
						for(int n=0;n<dtBif.Rows.Count;n++)
						{
							if(strBifMasterId == dtBif.Rows[n].ItemArray[11].ToString())
							{
								dtOne.ImportRow(dtBif.Rows[n]);
							}
						}
							
					}
				}												
				if(dtOne.Rows.Count > 0)
				{					
					// Division, block length (column 10) and remaining count (column 9) are all
					// taken from the first row of the group. The other rows are written alongside
					// it and are not tracked separately.
					string strDivisionId = dtOne.Rows[0].ItemArray[1].ToString();
					int inContinousPeriods = int.Parse(dtOne.Rows[0].ItemArray[10].ToString());					
					DataTable dt = new DataTable();
					dt = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId);
					// inSum totals column 1 over the division's days. Column 1 serves as the day's
					// period count, the upper bound passed to CurrentPeriodSettings. With 5 days
					// of 8 periods, inSum is 40 and inDayRows is 5.
					int inSum = 0;					
					foreach (DataRow drow in dt.Rows)
					{
						inSum = inSum +	int.Parse(drow.ItemArray[1].ToString());
					}
					int inDayRows = dt.Rows.Count;
					int inRemainingPeriods = int.Parse(dtOne.Rows[0].ItemArray[9].ToString());					
					int inCont = 0;
					while (inRemainingPeriods > 0)
					{
						// Cycles through the day rows: with 5 rows, i runs 0,1,2,3,4,0,1,... for
						// as long as periods remain.
						if (i < inDayRows-1)
						{
							i = i + 1;
						}
						else
						{
							i = 0;
						}
						// Block length is the smaller of the remaining count and the continuous
						// length. Remaining 5 with continuous 2 gives 2. A final single remaining
						// period gives 1.
						if (inRemainingPeriods > inContinousPeriods)
						{
							inCont = inContinousPeriods;															
						}
						else
						{
							inCont = inRemainingPeriods;															
						}
						int inLbrContinous =int.Parse(dt.Rows[i].ItemArray[1].ToString());
						string strDayId = dt.Rows[i].ItemArray[3].ToString();
						bool boolLab = timetablesp.CheckLabInDayForDivision(strDivisionId,strDayId);
						int incategory = 0;
						// A day is tried only when CheckLabInDayForDivision returns true, or once
						// day has reached inDayRows. That happens after every day has been passed
						// over, and from then on the lab-in-day test no longer blocks.
						if(boolLab == true || day == inDayRows)
						{
							int inLab = 0;
							// Category 1 (block fills the whole day) wraps the cursor to 1 and
							// allows as many starts as the day has periods. Category 2 wraps to 2
							// and allows one fewer. Example: 8-period day, block 2, cursor 2: the
							// starts tried are 3,4,5,6,7,8,2, which is seven tries.
							if(inLbrContinous == inCont)
							{
								incategory = 1;																
							}																
							else
							{
								incategory = 2;																
							}
							while((inLab < (inLbrContinous-1) && incategory == 2) || (inLab < inLbrContinous && incategory == 1))
							{							
								inLab++;
								CurrentPeriodSettings(inLbrContinous,incategory);
								// The group is checked as a unit through column 4 of its first
								// row, for inCont periods beginning at the cursor on this day.
								bool check = timetablesp.CheckEmptyForBifurcation(dtOne.Rows[0].ItemArray[4].ToString(), strDayId,inCurrentPeriod,inCont);
								if (check == true)
								{
									#region Lab Fill
									// A successful placement resets all failure tracking, so the
									// give-up limits apply only to consecutive failures.
									day = 0;
									inFailedTries = 0;
									inLastCountedDay = -1;
									TimeTableInfo timetableinfo = new TimeTableInfo();
									timetableinfo.DivisionId = strDivisionId;
									timetableinfo.BifurcationMasterId = strBifMasterId;
									timetableinfo.Block = false;
									timetableinfo.CombinedMasterId = "";
									timetableinfo.DayId = strDayId;						
									timetableinfo.Description = "";						
									timetableinfo.Lock = true;
									// Each period of the block is written once for every group
									// row, using that row's own allotment, lab division, subject
									// and teacher. The loop stops early once the first row's
									// remaining count, reread after each period, reaches zero.
									for(int inConti = 0; inConti < inCont; inConti++)
									{
										if(inRemainingPeriods > 0)
										{
											foreach(DataRow dw in dtOne.Rows)
											{
												timetableinfo.AllotmentId = dw.ItemArray[0].ToString();
												timetableinfo.LabDivisionId = dw.ItemArray[6].ToString();
												timetableinfo.SubjectId = dw.ItemArray[2].ToString();
												timetableinfo.TeacherId = dw.ItemArray[5].ToString();
												timetableinfo.PeriodNo = inCurrentPeriod + inConti;
												timetablesp.TimetableEdit(timetableinfo);
												allotmentsp.Allotment_EditRemainPeriods(dw.ItemArray[0].ToString());
											}
											AllotmentInfo allotmentinfo = new AllotmentInfo();
											allotmentinfo = allotmentsp.AllotmentView(dtOne.Rows[0].ItemArray[0].ToString());											
											inRemainingPeriods = allotmentinfo.RemainingPeriods;
										}
										else
										{
											break;
										}
									}														
									// After one block is placed, the tries for this day end. The
									// outer loop then moves on to the next day for any periods
									// still remaining.
									break;
									#endregion
								}
								else if (day == 0 || day == inDayRows)
								{							
									inFailedTries = inFailedTries + 1;
								}
								else
								{
									if (inLastCountedDay != i && inContinousPeriods == inLbrContinous)
									{
										inLastCountedDay = i;
										day = day + 1;										
									}								
								}						
								// Give-up limit: category 2 stops after inSum minus inDayRows
								// failures, category 1 after inSum. With 5 days of 8 periods these
								// are 35 and 40, which is one full sweep of every allowed start.
								if ((inFailedTries == inSum-inDayRows && incategory == 2) || (inFailedTries == inSum && incategory == 1))
								{							
									break;
								}
							}							
							// Puts the cursor back to 2 if it ran past this day's length, so the
							// next day starts from a valid period.
							if (inCurrentPeriod > inLbrContinous)
							{
								inCurrentPeriod = 2;
							}
						}
						else
						{
							// A day skipped by the lab-in-day test still counts. After inDayRows
							// such skips, the test is bypassed.
							day = day + 1;
						}
						// The same limit ends the whole group. Counters are cleared, and any
						// periods still unplaced stay in the remaining count for later passes.
						if ((inFailedTries == inSum-inDayRows && incategory == 2) || (inFailedTries == inSum && incategory == 1))
						{
							inFailedTries = 0;
							day = 0;
							break;
						}			
					}
				}	
				// Refreshes the total and remaining labels after the group is processed.
				RemainingShow();
			}			
		}
		
		/// <summary>
		/// Places one blocked lab allotment. inStart is the lowest period the general scan may wrap
		/// to, and BlockFill passes 2. Every placement requires both CheckEmpty for teacher and
		/// division and CheckLabEmpty for the lab division in column 6.
		/// </summary>
		public void LabFillB(int inStart, DataRow drowBlock)
		{
			inCurrentPeriod = 2;			
			DataTable dtSchool = schoolsp.SchoolViewAll();
			int inStep = int.Parse(dtSchool.Rows[0].ItemArray[7].ToString()) + 1;
			DataTable dtTimetableInfo = new DataTable();
			#region Variable Initialization
			// Row layout used by the allotment readers: 0 allotment, 1 division, 2 subject, 5
			// teacher, 6 lab division, 7 flag, 9 remaining periods, 10 continuous length.
			string strAllotmentId = drowBlock.ItemArray[0].ToString();
			string strTeacherId = drowBlock.ItemArray[5].ToString();
			string strDivisionId = drowBlock.ItemArray[1].ToString();			
			int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
			int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
			bool isStepSettings = bool.Parse(drowBlock.ItemArray[7].ToString());
			int inDaySum = 0;			
			#endregion

			// Days come in the order returned for this division and teacher. inDaySum totals their
			// period counts (column 1) for the give-up limit.
			dtTimetableInfo = roomdaysettingssp.ViewAllDaysByDivisionIDOrderByEmptyField(strDivisionId,strTeacherId);			
			foreach (DataRow dt in dtTimetableInfo.Rows)
			{
				inDaySum = inDaySum + int.Parse(dt.ItemArray[1].ToString());
			}
			int inDayRows = dtTimetableInfo.Rows.Count;
			
			#region Variable Initialization 
			// inDayCount counts days passed over, inDayCountSum counts failed starts, and
			// inFirstPeriodMisses counts consecutive days on which the period-1 attempt failed.
			int inDayV = 0;
			int i = -1;
			int inDayCount = 0;
			int inDayCountSum = 0;
			int inFirstPeriodMisses = 0;
			int inLastCountedDay = -1;
			#endregion

			while (inNoOfPeroids > 0)
			{

				// Round-robin over the day rows, the same as in the bifurcation placer.
				if (i < inDayRows-1)					
				{
					i = i + 1;
				}
				else						
				{
					i = 0;
				}
				int inDayContinousPeriods = int.Parse(dtTimetableInfo.Rows[i].ItemArray[1].ToString());
				string strDayId = dtTimetableInfo.Rows[i].ItemArray[3].ToString();
				// Block length is the smaller of the remaining count and column 10. For example, 3
				// remaining with continuous 2 gives 2, then 1.
				if (inNoOfPeroids > inContinousPeriods)
				{
					inDayV = inContinousPeriods;
				}
				else
				{
					inDayV = inNoOfPeroids;
				}
				// With the charge flag (column 7) set, period 1 is tried on each day first. Only
				// after all days have failed (inFirstPeriodMisses == inDayRows) does it fall back to the
				// general scan.
				if (isStepSettings == true && inFirstPeriodMisses < inDayRows)
				{
					inCurrentPeriod = 1;
					if (timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV) == true && timetablesp.CheckLabEmpty(drowBlock.ItemArray[6].ToString(), strDayId, inCurrentPeriod, inDayV) == true)
					{

						#region Lab Fill
						// A period-1 placement resets the miss counter, so the period-1 phase
						// continues for as long as it keeps succeeding.
						inFirstPeriodMisses = 0;
						TimeTableInfo timetableinfo = new TimeTableInfo();
						timetableinfo.AllotmentId = strAllotmentId;
						timetableinfo.BifurcationMasterId = "";
						timetableinfo.Block = false;
						timetableinfo.CombinedMasterId = "";
						timetableinfo.DayId = strDayId;						
						timetableinfo.Description = "";
						timetableinfo.DivisionId = strDivisionId;
						timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
						timetableinfo.Lock = true;
						timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
						timetableinfo.TeacherId = strTeacherId;							
						// The allotment is reread before each period, and the loop breaks once it
						// shows zero. This keeps the block from writing past the remaining count.
						for(int inConti = 0; inConti < inDayV; inConti++)
						{
							AllotmentInfo allotmentinfo = new AllotmentInfo();
							allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
							inNoOfPeroids = allotmentinfo.RemainingPeriods;
							if (allotmentinfo.RemainingPeriods > 0)
							{
								timetableinfo.PeriodNo = inCurrentPeriod + inConti;								
								timetablesp.TimetableEdit(timetableinfo);
								allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
								allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
								inNoOfPeroids = allotmentinfo.RemainingPeriods;
							}
							else
							{
								break;
							}
						}
						#endregion
					}
					else						
					{
						// The miss is counted. When inFirstPeriodMisses reaches inDayRows, the
						// test below also lets the general scan run in this same iteration.
						inFirstPeriodMisses = inFirstPeriodMisses + 1;
					}
				}
				if(isStepSettings == false || inFirstPeriodMisses == inDayRows)												
				{
					// The general scan tries a day only when CheckLabInDayForDivision returns
					// true, or after inDayCount has reached inDayRows.
					if(timetablesp.CheckLabInDayForDivision(strDivisionId,strDayId) == true || inDayCount == inDayRows)
					{
						// Tries (day length minus inStart plus one) starts, moving the cursor
						// before each check. With 8 periods and inStart 2 that is 7 tries,
						// covering periods 3 to 8 and then 2.
						for (int inS = 0; inS < (inDayContinousPeriods - inStart) + 1; inS++)
						{
							CurrentPeriodSettings(inDayContinousPeriods,inStart);							
							int inConti;
							if (timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV) == true && timetablesp.CheckLabEmpty(drowBlock.ItemArray[6].ToString(), strDayId, inCurrentPeriod, inDayV) == true)
							{
								#region Lab Fill
								// Success clears all failure tracking, writes a locked block, and
								// stops trying on this day.
								inLastCountedDay = -1;
								inDayCountSum = 0;
								inDayCount = 0;
								TimeTableInfo timetableinfo = new TimeTableInfo();
								timetableinfo.AllotmentId = strAllotmentId;
								timetableinfo.BifurcationMasterId = "";
								timetableinfo.Block = false;
								timetableinfo.CombinedMasterId = "";
								timetableinfo.DayId = strDayId;						
								timetableinfo.Description = "";
								timetableinfo.DivisionId = strDivisionId;
								timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
								timetableinfo.Lock = true;
								timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
								timetableinfo.TeacherId = strTeacherId;							

								for(inConti = 0; inConti < inDayV; inConti++)
								{
									AllotmentInfo allotmentinfo = new AllotmentInfo();
									allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
									inNoOfPeroids = allotmentinfo.RemainingPeriods;
									if (allotmentinfo.RemainingPeriods > 0)
									{
										timetableinfo.PeriodNo = inCurrentPeriod + inConti;
										timetablesp.TimetableEdit(timetableinfo);
										allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
										allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
										inNoOfPeroids = allotmentinfo.RemainingPeriods;
									}
									else
									{
										break;
									}
								}								
								break;								
								#endregion
							}
							else
							{
								// Failed starts count toward the limit only while inDayCount is 0
								// or has reached inDayRows. Otherwise inDayCount goes up once per
								// day index, and only when the cursor sits on the day's last
								// period.
								if (inDayCount == 0 || inDayCount == inDayRows)
								{
									inDayCountSum = inDayCountSum + 1;									
								}
								else					
								{
									if (inLastCountedDay != i && inCurrentPeriod == inDayContinousPeriods)
									{
										inLastCountedDay = i;										
										inDayCount = inDayCount + 1;
									}
								}
							}
							// Give-up limit: inDaySum failures when inStart is 1, or inDaySum
							// minus inDayRows when inStart is 2. For 5 days of 8 periods that is
							// 40 or 35.
							if ((inDayCountSum == inDaySum && inStart == 1) || (inDayCountSum == inDaySum - inDayRows && inStart == 2))
							{
								break;
							}				
						}
						// Wraps the cursor back to inStart if it went past the day length, so the
						// next day's scan starts in range.
						if (inCurrentPeriod > inDayContinousPeriods)
						{
							inCurrentPeriod = inStart;
						}
					}
					else
					{
						// Counts a day passed over because the lab-in-day test failed.
						inDayCount = inDayCount + 1;
					}
				}
				

				// Ends the allotment once the limit is reached. Periods not placed stay in its
				// remaining count.
				if ((inDayCountSum == inDaySum && inStart == 1) || (inDayCountSum == inDaySum - inDayRows && inStart == 2))
				{
					inDayCountSum = 0;
					inDayCount = 0;
					break;
				}								
			}
			RemainingShow();					
		}
		
		/// <summary>
		/// Places a blocked charge allotment only at period 1. It makes a single pass over the
		/// division's days in the order ViewAllDaysBasedOnDivisionID returns them, with no retries.
		/// Example: 3 remaining with continuous 2 puts periods 1 and 2 on the first day CheckEmpty
		/// accepts, then period 1 alone on the next accepted day. Any left after the last day stay
		/// unplaced.
		/// </summary>
		public void ChargeFillB(DataRow drowBlock)
		{
			#region Variable Initialization 
			inCurrentPeriod	= 1;
			string strAllotmentId = drowBlock.ItemArray[0].ToString();
			string strTeacherId = drowBlock.ItemArray[5].ToString();
			string strDivisionId = drowBlock.ItemArray[1].ToString();			
			int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
			int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
			#endregion
			DataTable dt = new DataTable();
			dt = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId);
			int inDayV = 0;
			foreach (DataRow drow in dt.Rows)
			{
				if(inNoOfPeroids > 0)
				{
					if (inNoOfPeroids > inContinousPeriods)
					{
						inDayV = inContinousPeriods;
					}
					else
					{
						inDayV = inNoOfPeroids;
					}
					// Here the day id is read from column 3 of the day row.
					string strDayId = drow.ItemArray[3].ToString();
					bool allot = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV);
					if (allot == true)
					{
						#region Charge Fill
						
						TimeTableInfo timetableinfo = new TimeTableInfo();
						timetableinfo.AllotmentId = strAllotmentId;
						timetableinfo.BifurcationMasterId = "";
						timetableinfo.Block = false;
						timetableinfo.CombinedMasterId = "";
						timetableinfo.DayId = strDayId;						
						timetableinfo.Description = "";
						timetableinfo.DivisionId = strDivisionId;
						timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
						timetableinfo.Lock = true;
						timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
						timetableinfo.TeacherId = strTeacherId;							
						// The allotment is reread before each period so the block stops once the
						// remaining count is zero. Entries are written with Lock set to true.
						for(int inConti = 0; inConti < inDayV; inConti++)
						{
							AllotmentInfo allotmentinfo = new AllotmentInfo();
							allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
							inNoOfPeroids = allotmentinfo.RemainingPeriods;
							if (allotmentinfo.RemainingPeriods > 0)
							{
								timetableinfo.PeriodNo = inCurrentPeriod + inConti;								
								timetablesp.TimetableEdit(timetableinfo);
								allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
								allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
								inNoOfPeroids = allotmentinfo.RemainingPeriods;
							}
							else
							{
								break;
							}
						}
						#endregion
					}
				}
			}

			RemainingShow();
		}
		
		/// <summary>
		/// Places a blocked combined entry. Column 3 of the row names a detail record whose
		/// CombinedMasterId selects every combined allotment row with the same value in column 11.
		/// Each placement puts the whole group into one period of one day.
		/// </summary>
		public void CombinedEntryFillB(DataRow drowBlock)
		{
			string strCombMasterId = "";
			// Combined scanning wraps the cursor to 1, and CurrentPeriodSettings advances it
			// before the first check, so the first start tried is 2.
			inCurrentPeriod = 1;
			DataTable dtCombin = new DataTable();
			dtCombin = allotmentsp.CombinedEntryAllotmentViewAll();
			DataTable dtOne  = dtCombin.Clone();
			if(dtCombin.Rows.Count > 0)
			{
				dtOne.Clear();
				CombinedTeacherClassDetailsSP combinedteacherclassdetailssp = new CombinedTeacherClassDetailsSP();
				CombinedTeacherClassDetailsInfo combinedteacherclassdetailsinfo= combinedteacherclassdetailssp.CombinedTeacherClassDetailsView(drowBlock.ItemArray[3].ToString());	
				strCombMasterId = combinedteacherclassdetailsinfo.CombinedMasterId;
				int i = -1;
				if(dtOne.Rows.Count==0)
				{
					if(dtCombin.Rows.Count>0)
					{
						for(int n=0;n<dtCombin.Rows.Count;n++)
						{
							if(strCombMasterId == dtCombin.Rows[n].ItemArray[11].ToString())
							{
								dtOne.ImportRow(dtCombin.Rows[n]);
							}
						}
							
					}
				}								
				if(dtOne.Rows.Count > 0)
				{
					int inCount = 0;
					string strDivisionId = dtOne.Rows[0].ItemArray[1].ToString();
					int inContinousPeriods = int.Parse(dtOne.Rows[0].ItemArray[10].ToString());										
					DataTable dt = new DataTable();
					// Days are looked up by the combined master id. The day id here is in column
					// 2, while column 1 is the period count used for inSum.
					dt = roomdaysettingssp.ViewAllDaysByCombinedMasterId(strCombMasterId);
					int inSum = 0;					
					foreach (DataRow drow in dt.Rows)
					{
						inSum = inSum +	int.Parse(drow.ItemArray[1].ToString());
					}
					int inDayRows = dt.Rows.Count;
					int inRemainingPeriods = int.Parse(dtOne.Rows[0].ItemArray[9].ToString());					
					while (inRemainingPeriods > 0)
					{
						if (i < inDayRows-1)
						{
							i = i + 1;
						}
						else
						{
							i = 0;
						}						
						int inCont =int.Parse(dt.Rows[i].ItemArray[1].ToString());
						
						string strDayId = dt.Rows[i].ItemArray[2].ToString();
						int inLab = 0;
						// Tries at most the day's period count in single-period slots, using
						// CheckEmptyForCombinedEntry keyed by column 3 of the first group row.
						while(inLab < inCont)
						{							
							inLab = inLab + 1;
							
							CurrentPeriodSettings(inCont,1);
							
							bool check = timetablesp.CheckEmptyForCombinedEntry(dtOne.Rows[0].ItemArray[3].ToString(),strDayId,inCurrentPeriod);
							if (check == true)
							{
								#region Combined Entry Fill
								// inCount counts consecutive failures across days and is reset
								// here on success. When it reaches inSum, the whole group is given
								// up.
								inCount = 0;
								TimeTableInfo timetableinfo = new TimeTableInfo();
								timetableinfo.BifurcationMasterId = "";
								timetableinfo.Block = false;
								timetableinfo.CombinedMasterId = strCombMasterId;
								timetableinfo.DayId = strDayId;						
								timetableinfo.Description = "";						
								timetableinfo.Lock = true;
								timetableinfo.LabDivisionId = "";
								timetableinfo.PeriodNo = inCurrentPeriod;
								// For each group row, CheckCombinedAddRow decides how to write. If
								// it returns true, a new row gets an id from MaxOfTimetableId and
								// is inserted with TimetableAdd. Otherwise the existing slot is
								// updated with TimetableEdit. Every row's allotment is decremented
								// either way.
								foreach(DataRow dw in dtOne.Rows)
								{
									timetableinfo.DivisionId = dw.ItemArray[1].ToString();
									timetableinfo.AllotmentId = dw.ItemArray[0].ToString();
									timetableinfo.SubjectId = dw.ItemArray[2].ToString();
									timetableinfo.TeacherId = dw.ItemArray[5].ToString();
									bool boolCombined = timetablesp.CheckCombinedAddRow(timetableinfo.TeacherId,strDayId,inCurrentPeriod);
									if(boolCombined == true)
									{
										timetableinfo.TimetableId = timetablesp.MaxOfTimetableId();
										timetablesp.TimetableAdd(timetableinfo);							
									}
									else
									{
										timetablesp.TimetableEdit(timetableinfo);
									}
									allotmentsp.Allotment_EditRemainPeriods(dw.ItemArray[0].ToString());
								}
								// The cursor moves past the placed period. The break then ends
								// this day, so each day gets at most one period per pass of the
								// outer loop. Remaining is reread from the first row's allotment.
								inCurrentPeriod = timetableinfo.PeriodNo + 1;
								inLab = inLab + 1;
								AllotmentInfo allotmentinfo = new AllotmentInfo();
								allotmentinfo = allotmentsp.AllotmentView(dtOne.Rows[0].ItemArray[0].ToString());											
								inRemainingPeriods = allotmentinfo.RemainingPeriods;																						
								break;								
								#endregion
							}
							else
							{
								inCount = inCount + 1;
								if (inCount == inSum)
								{
									break;

								}
							}
						}
						// Wraps the cursor to 1 if it went past the day's period count.
						if (inCurrentPeriod > inCont)
						{
							inCurrentPeriod = 1;
						}
						// Ends the group when a full sweep of inSum slots failed in a row, and
						// clears the counter.
						if (inCount == inSum)
						{
							inCount = 0;
							break;
						}
					}
					RemainingShow();
				}
			}
		}
		
		/// <summary>
		/// Tries one blocked allotment at each slot row from
		/// ViewAllDaysByDivisionIDOrderByEmptyFieldNew, in returned order. In these rows column 0
		/// is the start period and column 1 the day id. Each slot is tried once. The pass ends when
		/// the remaining count reaches zero or the slots run out.
		/// </summary>
		public void PeriodsWithConstrainsFillByPriorityB(DataRow drowBlock)
		{
			#region Variable Initialization 
			
			string strAllotmentId = drowBlock.ItemArray[0].ToString();
			string strTeacherId = drowBlock.ItemArray[5].ToString();
			string strDivisionId = drowBlock.ItemArray[1].ToString();
			
			int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
			int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
			#endregion
			DataTable dt = new DataTable();
			dt = roomdaysettingssp.ViewAllDaysByDivisionIDOrderByEmptyFieldNew(strDivisionId,strTeacherId);
			int inDayV = 0;
			foreach (DataRow drow in dt.Rows)
			{
				if(inNoOfPeroids > 0)
				{
					if (inNoOfPeroids > inContinousPeriods)
					{
						inDayV = inContinousPeriods;
					}
					else
					{
						inDayV = inNoOfPeroids;
					}
					// CheckEmpty tests teacher and division for inDayV periods from the slot's
					// start period.
					bool allot = timetablesp.CheckEmpty(strTeacherId, strDivisionId, drow.ItemArray[1].ToString(), int.Parse(drow.ItemArray[0].ToString()), inDayV);
					bool para = false;
					// If AllotmentTimetableEqualityCheck returns true for the teacher, the
					// continuity check is skipped. Otherwise CheckContinuousPeriodForTeacher must
					// also pass for the slot.
					if(timetablesp.AllotmentTimetableEqualityCheck(strTeacherId) == true)
					{
						para = true;
					}
					else
					{
						para = timetablesp.CheckContinuousPeriodForTeacher(strTeacherId,drow.ItemArray[1].ToString(),int.Parse(drow.ItemArray[0].ToString()),inDayV);
					}
					if (allot == true && para == true)
					{


						#region Period With Constrains Fill By Priority

						// Unlike the other blocked placers, this one writes entries with Lock set
						// to false.
						TimeTableInfo timetableinfo = new TimeTableInfo();
						timetableinfo.AllotmentId = strAllotmentId;
						timetableinfo.BifurcationMasterId = "";
						timetableinfo.Block = false;
						timetableinfo.CombinedMasterId = "";
						timetableinfo.DayId = drow.ItemArray[1].ToString();
						timetableinfo.Description = "";
						timetableinfo.DivisionId = strDivisionId;
						timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
						timetableinfo.Lock = false;
						timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
						timetableinfo.TeacherId = strTeacherId;							
						for(int inConti = 0; inConti < inDayV; inConti++)
						{
							AllotmentInfo allotmentinfo = new AllotmentInfo();
							// The guard uses the local count, which is read from column 9 and then
							// refreshed after each written period.
							if (inNoOfPeroids > 0)
							{
								timetableinfo.PeriodNo = int.Parse(drow.ItemArray[0].ToString()) + inConti;
								timetablesp.TimetableEdit(timetableinfo);
								allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
								allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
								inNoOfPeroids = allotmentinfo.RemainingPeriods;
							}
							else
							{
								break;
							}
						}
						#endregion
					}
				}
				else
				{
					break;
				}
				// Refreshes the labels after every slot row, whether or not that slot was filled.
				RemainingShow();
			}
		}

		/// <summary>
		/// Places every lab allotment from LabExceptBifurcationViewAll with the same two-phase scan
		/// as LabFillB. Rows whose column 7 flag is true try period 1 on each day first. All others
		/// go straight to the lab-in-day scan that wraps to inStart. Generate calls it with 2, and
		/// calls it again with 1 only if lab rows are still listed, which lets the retry use period
		/// 1.
		/// </summary>
		public void LabFill(int inStart)
		{
			DataTable dt = new DataTable();
			// The cursor is set once for the whole call, not per allotment, so each lab continues
			// from where the previous one left it. The check after the scan brings it back into
			// range.
			inCurrentPeriod = 2;
			dt = allotmentsp.LabExceptBifurcationViewAll();								
			DataTable dtSchool = schoolsp.SchoolViewAll();
			int inStep = int.Parse(dtSchool.Rows[0].ItemArray[7].ToString()) + 1;
			foreach (DataRow drowBlock in dt.Rows)
			{
				DataTable dtTimetableInfo = new DataTable();
				#region Variable Initialization
				string strAllotmentId = drowBlock.ItemArray[0].ToString();
				string strTeacherId = drowBlock.ItemArray[5].ToString();
				string strDivisionId = drowBlock.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
				int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
				bool isStepSettings = bool.Parse(drowBlock.ItemArray[7].ToString());
				int inDaySum = 0;			
				#endregion

				// Each allotment gets its own day list, sum and counters. Failures on one lab do
				// not carry into the next.
				dtTimetableInfo = roomdaysettingssp.ViewAllDaysByDivisionIDOrderByEmptyField(strDivisionId,strTeacherId);			
				foreach (DataRow dt1 in dtTimetableInfo.Rows)
				{
					inDaySum = inDaySum + int.Parse(dt1.ItemArray[1].ToString());
				}
				int inDayRows = dtTimetableInfo.Rows.Count;
			
				#region Variable Initialization 
				int inDayV = 0;
				int i = -1;
				int inDayCountSum = 0;
				int inDayCount = 0;
				int inFirstPeriodMisses = 0;
				int inLastCountedDay = -1;
				#endregion
								
				while (inNoOfPeroids > 0)
				{

					if (i < inDayRows-1)					
					{
						i = i + 1;
					}
					else						
					{
						i = 0;
					}
					int inDayContinousPeriods = int.Parse(dtTimetableInfo.Rows[i].ItemArray[1].ToString());
					string strDayId = dtTimetableInfo.Rows[i].ItemArray[3].ToString();
					if (inNoOfPeroids > inContinousPeriods)
					{
						inDayV = inContinousPeriods;
					}
					else
					{
						inDayV = inNoOfPeroids;
					}
					if (isStepSettings == true && inFirstPeriodMisses < inDayRows)
					{
						// The period-1 phase checks teacher and division with CheckEmpty and the
						// lab room (column 6) with CheckLabEmpty. Both must return true.
						inCurrentPeriod = 1;
						bool empty = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV);
						bool labempty = timetablesp.CheckLabEmpty(drowBlock.ItemArray[6].ToString(), strDayId, inCurrentPeriod, inDayV);
						if (empty == true && labempty == true)

						{
							#region Lab Fill
							inFirstPeriodMisses = 0;
							TimeTableInfo timetableinfo = new TimeTableInfo();
							timetableinfo.AllotmentId = strAllotmentId;
							timetableinfo.BifurcationMasterId = "";
							timetableinfo.Block = false;
							timetableinfo.CombinedMasterId = "";
							timetableinfo.DayId = strDayId;						
							timetableinfo.Description = "";
							timetableinfo.DivisionId = strDivisionId;
							timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
							timetableinfo.Lock = true;
							timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
							timetableinfo.TeacherId = strTeacherId;							
							// Writes a locked block starting at period 1, rereading the allotment
							// before each period so it stops at zero.
							for(int inConti = 0; inConti < inDayV; inConti++)
							{
								AllotmentInfo allotmentinfo = new AllotmentInfo();
								allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
								inNoOfPeroids = allotmentinfo.RemainingPeriods;
								if (allotmentinfo.RemainingPeriods > 0)
								{
									timetableinfo.PeriodNo = inCurrentPeriod + inConti;								
									timetablesp.TimetableEdit(timetableinfo);
									allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
									allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
									inNoOfPeroids = allotmentinfo.RemainingPeriods;
								}
								else
								{
									break;
								}
							}
							#endregion
						}
						else						
						{
							// Consecutive period-1 misses. Once they equal the day count, the
							// general scan below takes over.
							inFirstPeriodMisses = inFirstPeriodMisses + 1;
						}
					}

					if(isStepSettings == false || inFirstPeriodMisses == inDayRows)
					{
						int incat = 0;
						// inDayCount counts days skipped for already having a lab. Once it equals
						// the day count, the check is bypassed.
						if(timetablesp.CheckLabInDayForDivision(strDivisionId,strDayId) == true || inDayCount == inDayRows)
						{
							// Tries (day length minus inStart plus one) starts. The cursor is
							// advanced before each check, so with inStart 2 on an 8-period day the
							// order is 3 to 8, then 2.
							while(incat < inDayContinousPeriods - inStart + 1)
							{
								incat++;
								CurrentPeriodSettings(inDayContinousPeriods,inStart);							
								int inConti;
								bool empty1 = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV);
								bool labempty1 = timetablesp.CheckLabEmpty(drowBlock.ItemArray[6].ToString(), strDayId, inCurrentPeriod, inDayV);
								if (empty1 == true && labempty1 == true)
								{
									#region Lab Fill
									// Success clears every failure counter, so the give-up limit
									// always measures an unbroken run of failures.
									inLastCountedDay = -1;
									inDayCountSum = 0;
									inDayCount = 0;
									TimeTableInfo timetableinfo = new TimeTableInfo();
									timetableinfo.AllotmentId = strAllotmentId;
									timetableinfo.BifurcationMasterId = "";
									timetableinfo.Block = false;
									timetableinfo.CombinedMasterId = "";
									timetableinfo.DayId = strDayId;						
									timetableinfo.Description = "";
									timetableinfo.DivisionId = strDivisionId;
									timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
									timetableinfo.Lock = true;
									timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
									timetableinfo.TeacherId = strTeacherId;							
									for(inConti = 0; inConti < inDayV; inConti++)
									{
										AllotmentInfo allotmentinfo = new AllotmentInfo();
										allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
										inNoOfPeroids = allotmentinfo.RemainingPeriods;
										if (allotmentinfo.RemainingPeriods > 0)
										{
											timetableinfo.PeriodNo = inCurrentPeriod + inConti;
											timetablesp.TimetableEdit(timetableinfo);
											allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
											allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
											inNoOfPeroids = allotmentinfo.RemainingPeriods;
										}
										else
										{
											break;
										}
									}
									break;									
									#endregion
								}
								else
								{
									// While inDayCount is 0 or has reached the day count, failed
									// starts count toward the limit. Between those values, only
									// the first failure at a day's last period raises inDayCount.
									if (inDayCount == 0 || inDayCount == inDayRows)
									{
										inDayCountSum = inDayCountSum + 1;
									}
									else					
									{
										if (inLastCountedDay != i && inCurrentPeriod == inDayContinousPeriods)
										{
											inLastCountedDay = i;
											inDayCount = inDayCount + 1;
										}
									}
								}
								// For inStart 1 the limit is every period of every day. For
								// inStart 2 it is one fewer per day, matching the number of starts
								// tried.
								if ((inDayCountSum == inDaySum && inStart == 1) || (inDayCountSum == inDaySum - inDayRows && inStart == 2))
								{
									break;
								}
							}
							// Brings the cursor back to inStart if it passed the day length,
							// before the next day is read.
							if (inCurrentPeriod > inDayContinousPeriods)
							{
								inCurrentPeriod = inStart;
							}
						}
						else
						{
							// A day passed over by the lab-in-day test counts toward reaching the
							// bypass.
							inDayCount = inDayCount + 1;
						}
					}

					// Stops this allotment when the failure limit is hit. Its unplaced periods are
					// left for later passes.
					if ((inDayCountSum == inDaySum && inStart == 1) || (inDayCountSum == inDaySum - inDayRows && inStart == 2))
					{
						inDayCountSum = 0;
						inDayCount = 0;
						break;
					}								
				}
				RemainingShow();					
			}		
		}
		
		/// <summary>
		/// Places every charge allotment from ChargeViewAll at period 1, one pass over each
		/// division's days, with no wrap or retry. A day takes a block when CheckEmpty accepts it
		/// at period 1.
		/// </summary>
		public void ChargeFill()
		{
			#region Variable Initialization 
			// The cursor is fixed at 1 for the whole call and is never advanced here.
			inCurrentPeriod	= 1;
			#endregion

			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.ChargeViewAll();
			foreach (DataRow drowBlock in dtResult.Rows)
			{
				#region Variable Initialization 
				string strAllotmentId = drowBlock.ItemArray[0].ToString();
				string strTeacherId = drowBlock.ItemArray[5].ToString();
				string strDivisionId = drowBlock.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
				int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
				#endregion
				DataTable dt = new DataTable();
				dt = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId);
				int inDayV = 0;
				foreach (DataRow drow in dt.Rows)
				{
					if(inNoOfPeroids > 0)
					{
						if (inNoOfPeroids > inContinousPeriods)
						{
							inDayV = inContinousPeriods;
						}
						else
						{
							inDayV = inNoOfPeroids;
						}
						string strDayId = drow.ItemArray[3].ToString();
						bool check = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV);
						if (check == true)
						{
							#region Charge Fill
						
							TimeTableInfo timetableinfo = new TimeTableInfo();
							timetableinfo.AllotmentId = strAllotmentId;
							timetableinfo.BifurcationMasterId = "";
							timetableinfo.Block = false;
							timetableinfo.CombinedMasterId = "";
							timetableinfo.DayId = strDayId;						
							timetableinfo.Description = "";
							timetableinfo.DivisionId = strDivisionId;
							timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
							timetableinfo.Lock = true;
							timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
							timetableinfo.TeacherId = strTeacherId;							
							for(int inConti = 0; inConti < inDayV; inConti++)
							{
								// The allotment is reread before and after each written period.
								// The block ends as soon as its remaining count is zero.
								AllotmentInfo allotmentinfo = new AllotmentInfo();
								allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
								inNoOfPeroids = allotmentinfo.RemainingPeriods;
								if (allotmentinfo.RemainingPeriods > 0)
								{
									timetableinfo.PeriodNo = inCurrentPeriod + inConti;								
									timetablesp.TimetableEdit(timetableinfo);
									allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
									allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
									inNoOfPeroids = allotmentinfo.RemainingPeriods;
								}
								else
								{
									break;
								}
							}
							#endregion
						}
					}
				}
				// Refreshes the labels once per charge allotment.
				RemainingShow();
			}
		}
		
		/// <summary>
		/// Places every bifurcation group. Groups are built by taking rows off the front of
		/// BifurcationAllotmentViewAll's result while column 11 matches the first row's value. Rows
		/// with the same master id are therefore grouped only where they are adjacent in that
		/// result. Each group is then placed with the same day and period scan as BifurcationFillB.
		/// </summary>
		public void BifurcationFill()
		{
			string strBifMasterId = "";
			// The cursor is set to 2 once for all groups, so a group starts from where the
			// previous one left it.
			inCurrentPeriod = 2;
			DataTable dtBif = new DataTable();
			dtBif = allotmentsp.BifurcationAllotmentViewAll();
			DataTable dtOne  = dtBif.Clone();
			// Rows are removed from dtBif as they are grouped, so this loop ends once every row
			// has been moved into some group.
			while(dtBif.Rows.Count > 0)
			{
				dtOne.Clear();
				strBifMasterId = dtBif.Rows[0].ItemArray[11].ToString();				
				int i = -1;
				int day = 0;
				int inFailedTries = 0;
				int inLastCountedDay = -1;
				if(dtOne.Rows.Count==0)
				{
					// Moves matching rows from the front of dtBif into dtOne and stops at the
					// first row with a different master id. That row starts the next group.
					while(dtBif.Rows.Count>0)
					{
						if(strBifMasterId == dtBif.Rows[0].ItemArray[11].ToString())
						{
							dtOne.ImportRow(dtBif.Rows[0]);						
							dtBif.Rows.Remove(dtBif.Rows[0]);
						}
						else
						{
							break;
						}
					}													
				}
				if(dtOne.Rows.Count > 0)
				{					
					string strDivisionId = dtOne.Rows[0].ItemArray[1].ToString();
					int inContinousPeriods = int.Parse(dtOne.Rows[0].ItemArray[10].ToString());					
					DataTable dt = new DataTable();
					dt = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId);
					int inSum = 0;					
					foreach (DataRow drow in dt.Rows)
					{
						inSum = inSum +	int.Parse(drow.ItemArray[1].ToString());
					}
					int inDayRows = dt.Rows.Count;
					// The remaining count and the later rereads come from the first row of the
					// group only.
					int inRemainingPeriods = int.Parse(dtOne.Rows[0].ItemArray[9].ToString());					
					int inCont = 0;
					while (inRemainingPeriods > 0)
					{
						if (i < inDayRows-1)
						{
							i = i + 1;
						}
						else
						{
							i = 0;
						}
						if (inRemainingPeriods > inContinousPeriods)
						{
							inCont = inContinousPeriods;															
						}
						else
						{
							inCont = inRemainingPeriods;															
						}
						int inLbrContinous =int.Parse(dt.Rows[i].ItemArray[1].ToString());
						string strDayId = dt.Rows[i].ItemArray[3].ToString();
						bool boolLab = timetablesp.CheckLabInDayForDivision(strDivisionId,strDayId);
						int incategory = 0;
						// A day is tried only if CheckLabInDayForDivision returns true, or after
						// every day has been passed over (day equals inDayRows).
						if(boolLab == true || day == inDayRows)
						{
							int inLab = 0;
							if(inLbrContinous == inCont)
							{
								incategory = 1;																
							}																
							else
							{
								incategory = 2;																
							}
							// Category 1 tries every period of the day as a start and wraps to 1.
							// Category 2 tries one fewer and wraps to 2. For a 6-period day with a
							// 3-period block that is 5 starts: 3,4,5,6,2.
							while((inLab < (inLbrContinous-1) && incategory == 2) || (inLab < inLbrContinous && incategory == 1))
							{							
								inLab = inLab + 1;
								CurrentPeriodSettings(inLbrContinous,incategory);
								bool check = timetablesp.CheckEmptyForBifurcation(dtOne.Rows[0].ItemArray[4].ToString(), strDayId,inCurrentPeriod,inCont);
								if (check == true)
								{
									#region Lab Fill
									// Success resets the counters. Every group row is then written
									// into the same inCont periods on this day.
									day = 0;
									inFailedTries = 0;
									inLastCountedDay = -1;
									TimeTableInfo timetableinfo = new TimeTableInfo();
									timetableinfo.DivisionId = strDivisionId;
									timetableinfo.BifurcationMasterId = strBifMasterId;
									timetableinfo.Block = false;
									timetableinfo.CombinedMasterId = "";
									timetableinfo.DayId = strDayId;						
									timetableinfo.Description = "";						
									timetableinfo.Lock = true;
									for(int inConti = 0; inConti < inCont; inConti++)
									{
										if(inRemainingPeriods > 0)
										{
											foreach(DataRow dw in dtOne.Rows)
											{
												timetableinfo.AllotmentId = dw.ItemArray[0].ToString();
												timetableinfo.LabDivisionId = dw.ItemArray[6].ToString();
												timetableinfo.SubjectId = dw.ItemArray[2].ToString();
												timetableinfo.TeacherId = dw.ItemArray[5].ToString();
												timetableinfo.PeriodNo = inCurrentPeriod + inConti;
												timetablesp.TimetableEdit(timetableinfo);
												allotmentsp.Allotment_EditRemainPeriods(dw.ItemArray[0].ToString());
											}
											AllotmentInfo allotmentinfo = new AllotmentInfo();
											allotmentinfo = allotmentsp.AllotmentView(dtOne.Rows[0].ItemArray[0].ToString());											
											inRemainingPeriods = allotmentinfo.RemainingPeriods;
										}
										else
										{
											break;
										}
									}														
									break;
									#endregion
								}
								else if (day == 0 || day == inDayRows)
								{							
									inFailedTries = inFailedTries + 1;
								}
								else
								{
									if (inLastCountedDay != i && inContinousPeriods == inLbrContinous)
									{
										inLastCountedDay = i;
										day = day + 1;										
									}								
								}						
								// The limit is inSum minus inDayRows for category 2 and inSum for
								// category 1, which is one full sweep of allowed starts.
								if ((inFailedTries == inSum-inDayRows && incategory == 2) || (inFailedTries == inSum && incategory == 1))
								{							
									break;
								}
							}							
							if (inCurrentPeriod > inLbrContinous)
							{
								inCurrentPeriod = 2;
							}
						}
						else
						{
							day = day + 1;
						}
						// Ends the group when the limit is reached. Counters are cleared so the
						// next group starts fresh.
						if ((inFailedTries == inSum-inDayRows && incategory == 2) || (inFailedTries == inSum && incategory == 1))
						{
							inFailedTries = 0;
							day = 0;
							break;
						}			
					}
				}	
				// Refreshes the labels after each group, even when the group placed nothing.
				RemainingShow();
			}
		}
		
		/// <summary>
		/// Places every combined-entry group. Groups are built by taking adjacent rows with the
		/// same column 11 off the front of CombinedEntryAllotmentViewAll. Each group is placed one
		/// period per day in turn, with every member written into the same slot.
		/// </summary>
		public void CombinedEntryFill()
		{
			string strCombMasterId = "";
			// The cursor is set to 1 once for all groups, and it is advanced before each check.
			inCurrentPeriod = 1;
			DataTable dtCombin = new DataTable();
			dtCombin = allotmentsp.CombinedEntryAllotmentViewAll();
			DataTable dtOne  = dtCombin.Clone();
			while(dtCombin.Rows.Count > 0)
			{
				dtOne.Clear();
				strCombMasterId = dtCombin.Rows[0].ItemArray[11].ToString();				
				int i = -1;

				if(dtOne.Rows.Count==0)
				{
					// Takes rows off the front while the master id matches. The first differing
					// row starts the next group, and the loop above ends when dtCombin is empty.
					while(dtCombin.Rows.Count>0)
					{
						if(strCombMasterId == dtCombin.Rows[0].ItemArray[11].ToString())
						{
							dtOne.ImportRow(dtCombin.Rows[0]);						
							dtCombin.Rows.Remove(dtCombin.Rows[0]);
						}
						else
						{
							break;
						}
					}													
				}
				if(dtOne.Rows.Count > 0)
				{
					int inCount = 0;
					string strDivisionId = dtOne.Rows[0].ItemArray[1].ToString();
					int inContinousPeriods = int.Parse(dtOne.Rows[0].ItemArray[10].ToString());										
					DataTable dt = new DataTable();
					// Days are looked up by the combined master id. Column 2 holds the day id and
					// column 1 the period count.
					dt = roomdaysettingssp.ViewAllDaysByCombinedMasterId(strCombMasterId);
					int inSum = 0;					
					foreach (DataRow drow in dt.Rows)
					{
						inSum = inSum +	int.Parse(drow.ItemArray[1].ToString());
					}
					int inDayRows = dt.Rows.Count;
					int inRemainingPeriods = int.Parse(dtOne.Rows[0].ItemArray[9].ToString());					
					while (inRemainingPeriods > 0)
					{
						if (i < inDayRows-1)
						{
							i = i + 1;
						}
						else
						{
							i = 0;
						}						
						int inCont =int.Parse(dt.Rows[i].ItemArray[1].ToString());
						
						string strDayId = dt.Rows[i].ItemArray[2].ToString();
						int inLab = 0;
						while(inLab < inCont)
						{							
							inLab = inLab + 1;
						
							CurrentPeriodSettings(inCont,1);
						
							// Each slot is a single period, checked as a unit through column 3 of
							// the first group row.
							bool check = timetablesp.CheckEmptyForCombinedEntry(dtOne.Rows[0].ItemArray[3].ToString(),strDayId,inCurrentPeriod);
							if (check == true)
							{
								#region Combined Entry Fill
								inCount = 0;
								TimeTableInfo timetableinfo = new TimeTableInfo();
								timetableinfo.BifurcationMasterId = "";
								timetableinfo.Block = false;
								timetableinfo.CombinedMasterId = strCombMasterId;
								timetableinfo.DayId = strDayId;						
								timetableinfo.Description = "";						
								timetableinfo.Lock = true;
								timetableinfo.LabDivisionId = "";
								timetableinfo.PeriodNo = inCurrentPeriod;
								foreach(DataRow dw in dtOne.Rows)
								{
									timetableinfo.DivisionId = dw.ItemArray[1].ToString();
									timetableinfo.AllotmentId = dw.ItemArray[0].ToString();
									timetableinfo.SubjectId = dw.ItemArray[2].ToString();
									timetableinfo.TeacherId = dw.ItemArray[5].ToString();
									// CheckCombinedAddRow decides the write. If it returns true, a
									// row is inserted with an id from MaxOfTimetableId. Otherwise
									// the slot is updated in place. Each member's allotment is
									// decremented either way.
									bool boolCombined = timetablesp.CheckCombinedAddRow(timetableinfo.TeacherId,strDayId,inCurrentPeriod);
									if(boolCombined == true)
									{
										timetableinfo.TimetableId = timetablesp.MaxOfTimetableId();
										timetablesp.TimetableAdd(timetableinfo);							
									}
									else
									{
										timetablesp.TimetableEdit(timetableinfo);
									}
									allotmentsp.Allotment_EditRemainPeriods(dw.ItemArray[0].ToString());
								}
								// After placing, the cursor moves one past the placed period and
								// the day ends. The outer loop moves to the next day for the next
								// period.
								inCurrentPeriod = timetableinfo.PeriodNo + 1;
								inLab = inLab + 1;
								AllotmentInfo allotmentinfo = new AllotmentInfo();
								allotmentinfo = allotmentsp.AllotmentView(dtOne.Rows[0].ItemArray[0].ToString());											
								inRemainingPeriods = allotmentinfo.RemainingPeriods;																						
								break;								
								#endregion
							}
							else
							{
								// Counts failed slots in a row, across days. When the count equals
								// the total of all day lengths, the group is given up.
								inCount = inCount + 1;
								if (inCount == inSum)
								{
									break;

								}
							}
						}
						// Wraps the cursor to 1 when it passes the current day's period count.
						if (inCurrentPeriod > inCont)
						{
							inCurrentPeriod = 1;
						}
						if (inCount == inSum)
						{
							inCount = 0;
							break;
						}
					}
					RemainingShow();
				}
			}
		}

		/// <summary>
		/// Fills each division's free first period. For each division and day pair from
		/// FreeFirstPeriodInDivisionsViewAll (division in column 0, day in column 1), the
		/// division's remaining allotments are tried in order. The first one accepted by both
		/// CheckEmpty and CheckContinuousPeriodForTeacher at period 1 gets a block starting there.
		/// </summary>
		public void FirstPeriodFill()
		{
			DataTable dtFirstPeriodFill = new DataTable();
			dtFirstPeriodFill = timetablesp.FreeFirstPeriodInDivisionsViewAll();
			foreach (DataRow drowBlock in dtFirstPeriodFill.Rows)
			{
				
				string strDay = drowBlock.ItemArray[1].ToString();
				string strDivision = drowBlock.ItemArray[0].ToString();				
				DataTable dtFirstPeriodAllotment = new DataTable();
				dtFirstPeriodAllotment = allotmentsp.RemainingAllotmentByDivisionId(strDivision);
				foreach (DataRow drowBlock1 in dtFirstPeriodAllotment.Rows)
				{
				
					string strAllotmentId = drowBlock1.ItemArray[0].ToString();
					string strTeacherId = drowBlock1.ItemArray[5].ToString();
					int inContinousPeriods = int.Parse(drowBlock1.ItemArray[10].ToString());					
					int inNoOfPeriods = int.Parse(drowBlock1.ItemArray[9].ToString());
					int inContiV = 0;
					// Block length is the smaller of the remaining count (column 9) and the
					// continuous length (column 10). For example, 4 remaining with continuous 2
					// writes periods 1 and 2.
					if(inNoOfPeriods > inContinousPeriods)
					{
						inContiV = inContinousPeriods;
					}
					else
					{
						inContiV = inNoOfPeriods;
					}
					bool boolEmpty =  timetablesp.CheckEmpty(strTeacherId,strDivision,strDay,1,inContiV);
					bool boolPara = timetablesp.CheckContinuousPeriodForTeacher(strTeacherId,strDay,1,inContiV);
					if (boolEmpty == true && boolPara == true)
					{
						TimeTableInfo timetableinfo = new TimeTableInfo();
						timetableinfo.AllotmentId = strAllotmentId;
						timetableinfo.BifurcationMasterId = "";
						timetableinfo.Block = false;
						timetableinfo.CombinedMasterId = "";
						timetableinfo.DayId = strDay;
						timetableinfo.Description = "";
						timetableinfo.DivisionId = strDivision;
						timetableinfo.LabDivisionId = "";
						timetableinfo.Lock = false;
						timetableinfo.SubjectId = drowBlock1.ItemArray[2].ToString();
						timetableinfo.TeacherId = strTeacherId;							
						// The block is written without rereading the allotment. The length is
						// already capped by the column 9 count read above.
						for(int inConti = 0; inConti < inContiV; inConti++)
						{
							timetableinfo.PeriodNo = 1 + inConti;								
							timetablesp.TimetableEdit(timetableinfo);
							allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
						}
						// Stops after the first accepted allotment, so each free first period gets
						// one allotment. The break also skips RemainingShow for that slot.
						break;
						
					}
					// Runs only for allotments that were not placed at this slot.
					RemainingShow();					
				}
			}
		}

		/// <summary>
		/// Places priority-3 allotments in up to two rounds, trying each allotment at a fixed order
		/// of start periods across all its days. Round 1 also applies CheckSubjectInDay when the
		/// division has enough days. Round 2 drops that test. A second round runs only if any
		/// priority-3 allotments are still listed after the first.
		/// </summary>
		public void LowPriorityAllotmentFill()
		{
			int inFlowCount = 1;
			while(inFlowCount < 3)
			{
				DataTable dtResult = new DataTable();
				dtResult = allotmentsp.RemainingAllotmentWihPriorityViewAll(3);
				foreach (DataRow drowBlock in dtResult.Rows)
				{
					string strDivisionId = drowBlock.ItemArray[1].ToString();				
					string strAllotmentId = drowBlock.ItemArray[0].ToString();
					string strTeacherId = drowBlock.ItemArray[5].ToString();

					string strSubjectId = drowBlock.ItemArray[2].ToString();
					int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());					
					int inNoOfPeriods = int.Parse(drowBlock.ItemArray[9].ToString());
					int inContiV = 0;
					DataTable dt = new DataTable();
					// Day rows for this division and teacher. inDayContinous becomes the largest
					// period count among them.
					dt = roomdaysettingssp.ViewAllDaysByDivisionIDOrderByEmptyField(drowBlock.ItemArray[1].ToString(),strTeacherId);
					int inDayCount = dt.Rows.Count;
					int inDayContinous = 0;
					foreach (DataRow dr in dt.Rows)
					{
						if(int.Parse(dr.ItemArray[1].ToString()) > inDayContinous)
						{
							inDayContinous = int.Parse(dr.ItemArray[1].ToString());
						}
					}

					#region Step Setting 
					
					DataTable dtStepSetting = new DataTable();
					dtStepSetting = schoolsp.SchoolViewAll();
					// Builds the order of start periods to try. It begins with the longest day's
					// last period, then school column 7, then counts down from one below the
					// longest day while staying above that value, and then continues below it down
					// to 2. Example: longest day 8 and column 7 equal to 5 gives the array
					// 8,5,7,6,4,3,2. Period 1 is not in the list.
					int inEndPeriod = int.Parse(dtStepSetting.Rows[0].ItemArray[7].ToString()); 
					int[] inArray = new int[inDayContinous-1];
					inArray[0] = inDayContinous;
					inArray[1] = inEndPeriod;
					int n = 2;
					int m = inDayContinous-1;
					while(m > inEndPeriod)
					{
						inArray[n] = m;
						m = m - 1;
						n=n+1;						
					}
					m = m - 1;
					while(m > 1)
					{
						inArray[n] = m;
						m = m - 1;
						n=n+1;						
					}
					#endregion

					// Each start period is tried on every day before the next start period, so the
					// first entries of the order are filled across the week first.
					foreach (int ii in inArray)
					{
						if (inNoOfPeriods > 0)
						{
							foreach (DataRow drow in dt.Rows)
							{
								if (inNoOfPeriods > 0)
								{
									if (inNoOfPeriods > inContinousPeriods)
									{
										inContiV = inContinousPeriods;
									}
									else
									{
										inContiV = inNoOfPeriods;
									}
							
									string strDayId = drow.ItemArray[3].ToString();
									// A day and start is accepted only when CheckEmpty and
									// CheckContinuousPeriodForTeacher both pass for inContiV
									// periods.
									bool allot = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, ii, inContiV);
									bool para = timetablesp.CheckContinuousPeriodForTeacher(strTeacherId,strDayId,ii,inContiV);
									bool checkcount = true;
									// In round 1 the subject test applies only when the room has
									// more day rows than NoOfPeriods divided by ContinousPeriods
									// (integer division). Example: 6 periods in blocks of 2 gives
									// 3, so 5 days enables the test, while 6 single periods gives
									// 6 and does not.
									if (inFlowCount == 1)
									{
										DivisionInfo div = divisionsp.DivisionView(strDivisionId);
										DataTable dtTimetableInfo = roomdaysettingssp.RoomDaySettingsViewByRoomId(div.RoomId);
										AllotmentInfo allot4 = allotmentsp.AllotmentView(strAllotmentId);
										if (dtTimetableInfo.Rows.Count > allot4.NoOfPeriods / allot4.ContinousPeriods)
										{
										
										checkcount = timetablesp.CheckSubjectInDay(strDivisionId,strDayId,strSubjectId);
										}
									}
									if (allot == true && para == true && checkcount == true)
									{
										#region Low Priority Allotment Fill

										inCurrentPeriod = ii;
										AllotmentInfo allotmetninfo = new AllotmentInfo();
										TimeTableInfo timetableinfo = new TimeTableInfo();
										timetableinfo.AllotmentId = strAllotmentId;
										timetableinfo.BifurcationMasterId = "";
										timetableinfo.Block = false;
										timetableinfo.CombinedMasterId = "";
										timetableinfo.DayId = strDayId;						
										timetableinfo.Description = "";
										timetableinfo.DivisionId = strDivisionId;
										timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
										timetableinfo.Lock = false;
										timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
										timetableinfo.TeacherId = strTeacherId;							
										// Writes the block and rereads the remaining count after
										// every period. The length was capped when inContiV was
										// chosen.
										for(int inConti = 0; inConti < inContiV; inConti++)
										{									
											timetableinfo.PeriodNo = inCurrentPeriod + inConti;
											timetablesp.TimetableEdit(timetableinfo);
											allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
											allotmetninfo = allotmentsp.AllotmentView(strAllotmentId);
											inNoOfPeriods = allotmetninfo.RemainingPeriods;
										}

										#endregion
									}
								}
								else
								{
									break;
								}								
							}
						}
						else
						{
							break;
						}
					}
					RemainingShow();					
				}
				// Re-queries priority-3 rows to decide between the second round and stopping.
				// Setting 3 ends the loop at once when none are left.
				DataTable dt1 = new DataTable();
				dt1 = allotmentsp.RemainingAllotmentWihPriorityViewAll(3);
				if(dt1.Rows.Count > 0)
				{
					inFlowCount = inFlowCount + 1;
				}
				else
				{
					inFlowCount = 3;
				}
			}			
		}

		/// <summary>
		/// Places allotments of one priority. With count 1 it also rejects slots by a
		/// subject-per-day test when the division has enough days. Generate calls it as (1,1),
		/// (2,1), (1,2) and (2,2). Days are scanned round-robin, and all starts of a day are tried
		/// before moving on.
		/// </summary>
		public void PeriodsWithConstrainsFillByPriority(int inPriority,int count)
		{
			inCurrentPeriod	= 1;			
			// The day index i is declared outside the allotment loop. Each allotment therefore
			// continues from the day where the previous one stopped rather than from the first
			// day.
			int i = -1;
			DataTable dt = new DataTable();
			dt = allotmentsp.RemainingAllotmentWihPriorityViewAll(inPriority);
			foreach (DataRow drowBlock in dt.Rows)
			{
				#region Variable Initialization to be
				string strAllotmentId = drowBlock.ItemArray[0].ToString();
				string strTeacherId = drowBlock.ItemArray[5].ToString();
				string strDivisionId = drowBlock.ItemArray[1].ToString();
				
				int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
				int inNoOfPeriods = int.Parse(drowBlock.ItemArray[9].ToString());
				int inFailedTries = 0;
				int inSum = 0;				
				bool boolDayFull = false;
				bool boolSubDay = false;
				DivisionInfo div = divisionsp.DivisionView(strDivisionId);
				DataTable dtTimetableInfo = roomdaysettingssp.RoomDaySettingsViewByRoomId(div.RoomId);
				// boolSubDay is true when the room has more day rows than column 8 divided by the
				// continuous length (integer division). For example, 5 days against 8 periods in
				// blocks of 2 gives 5 > 4, which is true.
				if (dtTimetableInfo.Rows.Count > int.Parse(drowBlock.ItemArray[8].ToString()) / inContinousPeriods)
				{
					boolSubDay = true;

				}
				#endregion
				DataTable dt1 = new DataTable();
				dt1 = roomdaysettingssp.ViewAllDaysByDivisionIDOrderByEmptyField(strDivisionId,strTeacherId);
				foreach (DataRow drowOne in dt1.Rows)
				{
					inSum = inSum + int.Parse(drowOne.ItemArray[1].ToString());
				}
				int inRows = dt1.Rows.Count;
				int inDayV = 0;
				while(inNoOfPeriods > 0)
				{					
					if (inNoOfPeriods > inContinousPeriods)
					{
						inDayV = inContinousPeriods;
					}
					else
					{
						inDayV = inNoOfPeriods;
					}
					if (i < inRows-1)					
					{
						i = i + 1;
					}
					else						
					{
						i = 0;
					}
					string strDayId = dt1.Rows[i].ItemArray[3].ToString();					
					int inDayContinousPeriods = int.Parse(dt1.Rows[i].ItemArray[1].ToString());
					int j = 0;
					// Tries up to the day's period count of starts. After each try the cursor
					// advances, wrapping to 1 at the day's end.
					while(j < inDayContinousPeriods)
					{
						bool allot = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inCurrentPeriod, inDayV);
						bool para = timetablesp.CheckContinuousPeriodForTeacher(strTeacherId,strDayId,inCurrentPeriod,inDayV);
						bool para1 = false;
						// When count is 1 and boolSubDay is set, a slot is rejected if
						// CheckSubjectInDay returns false for this division, day and subject.
						if (count == 1 && boolSubDay == true)
						{
							if (timetablesp.CheckSubjectInDay(strDivisionId, strDayId, drowBlock.ItemArray[2].ToString()) == false)
							{
								para1 = true;
							}						
						}
						if (allot == true && para == true && para1 == false)
						{						

							#region Period With Constrains Fill By Priority
						
							// Success resets inFailedTries, so the give-up limit counts only slots
							// that failed in a row.
							inFailedTries = 0;
							TimeTableInfo timetableinfo = new TimeTableInfo();
							timetableinfo.AllotmentId = strAllotmentId;
							timetableinfo.BifurcationMasterId = "";
							timetableinfo.Block = false;
							timetableinfo.CombinedMasterId = "";
							timetableinfo.DayId = strDayId;
							timetableinfo.Description = "";
							timetableinfo.DivisionId = strDivisionId;
							timetableinfo.LabDivisionId = drowBlock.ItemArray[6].ToString();
							timetableinfo.Lock = false;
							timetableinfo.SubjectId = drowBlock.ItemArray[2].ToString();
							timetableinfo.TeacherId = strTeacherId;							
							for(int inConti = 0; inConti < inDayV; inConti++)
							{
								AllotmentInfo allotmetninfo = new AllotmentInfo();
								if (inNoOfPeriods > 0)
								{
									timetableinfo.PeriodNo = inCurrentPeriod + inConti;
									timetablesp.TimetableEdit(timetableinfo);
									allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
									allotmetninfo = allotmentsp.AllotmentView(strAllotmentId);
									inNoOfPeriods = allotmetninfo.RemainingPeriods;
								}
								else
								{
									break;
								}
							}
							// After a placement the cursor moves one step, and j is set to the day
							// length so the next pass of the outer loop reads the next day.
							CurrentPeriodSettings(inDayContinousPeriods,1);
							j = inDayContinousPeriods;
							#endregion
						}
						else
						{
							inFailedTries = inFailedTries + 1;
							CurrentPeriodSettings(inDayContinousPeriods,1);	
							j = j + 1;
							// inFailedTries counts failed slots against the sum of all day lengths.
							// Once every slot has failed without a placement, the allotment is
							// given up, which stops an endless while loop.
							if (inFailedTries == inSum)
							{
								inFailedTries = 0;							
								boolDayFull = true;
								break;
							}
						}
					}
					// Leaves the allotment when the failure limit was reached. Its unplaced
					// periods stay for later passes.
					if (boolDayFull == true)
					{
						boolDayFull = false;
						break;
					}

				}
				RemainingShow();
			}
		}
	
		/// <summary>
		/// 
		/// </summary>
		/// <param name="inNoOfPeriods"></param>
		/// <param name="inStart"></param>
		public void CurrentPeriodSettings(int inNoOfPeriods, int inStart)
		{
			// Moves the shared cursor one period forward while it is below inNoOfPeriods, and
			// otherwise wraps it to inStart. Example with 8 and 2: 7 becomes 8, 8 becomes 2. A
			// cursor already above the limit, such as 9 against 6, also wraps to inStart.
			if (inCurrentPeriod < inNoOfPeriods)
			{
				inCurrentPeriod = inCurrentPeriod + 1;
			}
			else
			{
				inCurrentPeriod = inStart;
			}		
		}

		/// <summary>
		/// Fills remaining periods by swapping. For each free slot in the allotment's division, it
		/// looks at periods from PeriodsReadyToFillForATeacherInADayViewAll for that day and
		/// teacher. If the division's single, non-multiple entry in such a period can move into the
		/// free slot, it is moved there, and this allotment takes the period it left.
		/// </summary>
		public void Interchage1WithConstainsFill()
		{			
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drow in dtResult.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drow.ItemArray[0].ToString();
				string strTeacherId = drow.ItemArray[5].ToString();
				string strDivisionId = drow.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drow.ItemArray[10].ToString());
				string strSubjectId = drow.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drow.ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage1 = new DataTable();
				dtInterchage1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow Rows in dtInterchage1.Rows)
				{
					if(inNoOfPeroids > 0)
					{						
						string strDay = Rows.ItemArray[0].ToString();
						int inPeriod = int.Parse(Rows.ItemArray[1].ToString());												
						DataTable dtPeriods = new DataTable();
						// Column 0 of these rows is a period number on the same day as the free
						// slot.
						dtPeriods = timetablesp.PeriodsReadyToFillForATeacherInADayViewAll(strDay,strTeacherId);						
						foreach (DataRow drowBlock in dtPeriods.Rows)
						{
							//variable initialisation
							DataTable dtPeriods1 = new DataTable();
							dtPeriods1 = timetablesp.ViewClassTimetableofSinglePeriod(strDivisionId,strDay,int.Parse(drowBlock.ItemArray[0].ToString()));
							// Only a period holding exactly one entry for the division, with
							// column 3 false, is moved.
							if(dtPeriods1.Rows.Count==1)
							{
							bool isMultipleClass = bool.Parse(dtPeriods1.Rows[0].ItemArray[3].ToString());
							
							if (isMultipleClass == false)
							{
								// The occupying teacher (column 4) must pass CheckEmpty at the
								// free slot and CheckContinuousPeriodForInterchage, which is given
								// the period being vacated.
								bool check = timetablesp.CheckEmpty(dtPeriods1.Rows[0].ItemArray[4].ToString(),strDivisionId,strDay,inPeriod,1);
								bool checkperiod = timetablesp.CheckContinuousPeriodForInterchage(dtPeriods1.Rows[0].ItemArray[4].ToString(),strDay,inPeriod,1,int.Parse(drowBlock.ItemArray[0].ToString()));
								if (check == true && checkperiod == true)
								{
									// Three writes in order. First the occupant's entry is copied
									// into the free period, then the occupant's row at its old
									// period (column 12) is cleared, then this allotment is
									// written into that cleared period.
									TimeTableInfo timetableinfo = new TimeTableInfo();
									timetableinfo.BifurcationMasterId = "";
									timetableinfo.CombinedMasterId = "";
									timetableinfo.Block = false;
									timetableinfo.Lock = false;
									timetableinfo.LabDivisionId = "";										
									timetableinfo.AllotmentId = dtPeriods1.Rows[0].ItemArray[6].ToString();
									timetableinfo.DayId = dtPeriods1.Rows[0].ItemArray[9].ToString();
									timetableinfo.Description = dtPeriods1.Rows[0].ItemArray[14].ToString();
									timetableinfo.DivisionId = dtPeriods1.Rows[0].ItemArray[7].ToString();
									timetableinfo.SubjectId = dtPeriods1.Rows[0].ItemArray[5].ToString();
									timetableinfo.TeacherId = dtPeriods1.Rows[0].ItemArray[4].ToString();
									timetableinfo.PeriodNo = inPeriod;
									timetablesp.TimetableEdit(timetableinfo);

									timetableinfo.AllotmentId = "";
									timetableinfo.DayId = dtPeriods1.Rows[0].ItemArray[9].ToString();
									timetableinfo.Description = "";
									timetableinfo.DivisionId = "";
									timetableinfo.SubjectId = "";
									timetableinfo.TeacherId = dtPeriods1.Rows[0].ItemArray[4].ToString();
									timetableinfo.PeriodNo = int.Parse(dtPeriods1.Rows[0].ItemArray[12].ToString());
									timetablesp.TimetableEdit(timetableinfo);

									timetableinfo.AllotmentId = strAllotmentId;
									timetableinfo.DayId = strDay;
									timetableinfo.Description = "";
									timetableinfo.DivisionId = strDivisionId;
									timetableinfo.SubjectId = strSubjectId;
									timetableinfo.TeacherId = strTeacherId;
									timetableinfo.PeriodNo = int.Parse(dtPeriods1.Rows[0].ItemArray[12].ToString());
									timetablesp.TimetableEdit(timetableinfo);
									allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
									AllotmentInfo allotmentinfo = new AllotmentInfo();
									allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
									inNoOfPeroids = allotmentinfo.RemainingPeriods;
									// One swap per free slot. The next free slot is then tried if
									// periods remain.
									break;
								}								
							}
							}
						}
					}
					else
					{
						break;
					}

				}
				// Refreshes the labels after each remaining allotment.
				RemainingShow();
			}
		}

		/// <summary>
		/// Fills a free slot whose teacher is busy elsewhere, using a three-way rotation. The
		/// teacher's entry at that slot in another division moves to a period where the teacher is
		/// free. The other division's occupant of that period moves into the original slot. The
		/// freed slot then takes this allotment.
		/// </summary>
		public void Interchage2WithConstainsFill()
		{
			
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drow in dtResult.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drow.ItemArray[0].ToString();
				string strTeacherId = drow.ItemArray[5].ToString();
				string strDivisionId = drow.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drow.ItemArray[10].ToString());
				string strSubjectId = drow.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drow.ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage1 = new DataTable();
				dtInterchage1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow Rows in dtInterchage1.Rows)
				{
					if(inNoOfPeroids > 0)
					{						
						string strDay = Rows.ItemArray[0].ToString();
						int inPeriod = int.Parse(Rows.ItemArray[1].ToString());
						#region Variable Initialization
						bool boolCheckEmpty;
						DataTable dtPeriods2;
						DataTable dtPeriods3;
						DataTable dtPeriods4;
						bool boolMultipleClass2;
						#endregion
						// Only free division slots where CheckEmpty fails for this teacher are
						// considered, since the aim is to free the teacher there.
						boolCheckEmpty = timetablesp.CheckEmpty(strTeacherId,strDivisionId,strDay,inPeriod,1);
						if (boolCheckEmpty == false)
						{
							// The teacher's entry at this slot must be a single row with column 4
							// false. Column 5 gives the other division involved.
							dtPeriods2 = timetablesp.ViewTeacherTimetableofSinglePeriod(strTeacherId,strDay,inPeriod);
							if(dtPeriods2.Rows.Count==1)
							{
								boolMultipleClass2 = bool.Parse(dtPeriods2.Rows[0].ItemArray[4].ToString());
								if (boolMultipleClass2 == false)
								{																
									string strDivisionId1 = dtPeriods2.Rows[0].ItemArray[5].ToString();													
									dtPeriods3 = new DataTable();		
									DataTable dtDayInfo = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId1);
									// Collects periods from
									// PeriodsReadyToFillForATeacherInADayViewAll for this teacher
									// over every day of the other division. The first non-empty
									// result becomes the table, and later ones are appended row by
									// row.
									foreach (DataRow drowDay in dtDayInfo.Rows)
									{
										if (dtPeriods3.Rows.Count == 0)
										{
											dtPeriods3 = timetablesp.PeriodsReadyToFillForATeacherInADayViewAll(drowDay.ItemArray[3].ToString(),strTeacherId);

										}
										else
										{
											DataTable dt =new DataTable();
											dt = dtPeriods3.Clone();
											dt = timetablesp.PeriodsReadyToFillForATeacherInADayViewAll(drowDay.ItemArray[3].ToString(),strTeacherId);
											if (dt.Rows.Count > 0)
											{
												foreach (DataRow rrrr in dt.Rows)
												{
													dtPeriods3.ImportRow(rrrr);

												}
											}
										}
									}
									foreach (DataRow drowBlock1 in dtPeriods3.Rows)
									{													
										int i1 = int.Parse(drowBlock1.ItemArray[0].ToString());
										string strDay1 = drowBlock1.ItemArray[1].ToString();
										dtPeriods4 = timetablesp.ViewClassTimetableofSinglePeriod(strDivisionId1,strDay1,i1);
										bool boolCheckPeriod = false;
										// The other division's occupant of each candidate period
										// must be a single non-multiple entry before it can be
										// moved.
										if(dtPeriods4.Rows.Count==1)
										{
											bool boolMultipleClass3 = bool.Parse((dtPeriods4.Rows[0].ItemArray[3]).ToString());
											if (boolMultipleClass3 == false)
											{
												string strTeacher = dtPeriods4.Rows[0].ItemArray[4].ToString();
												// On the same day, the occupant's teacher is checked
												// with the interchange variant, which is told the
												// period being vacated. On a different day the plain
												// continuity check is used.
												if (strDay == strDay1)
												{
													boolCheckPeriod = timetablesp.CheckContinuousPeriodForInterchage(strTeacher,strDay,inPeriod,1,i1);
												}
												else
												{
													boolCheckPeriod = timetablesp.CheckContinuousPeriodForTeacher(strTeacher,strDay,inPeriod,1);
												}														
												if (boolCheckPeriod == true)
												{														
													// Five writes in order. The occupant moves to the
													// original slot, its old row is cleared, this
													// teacher's other-division entry moves into that
													// period, this teacher's row at the original slot is
													// cleared, and this allotment is written there.
													TimeTableInfo timetableinfo = new TimeTableInfo();
													timetableinfo.BifurcationMasterId = "";
													timetableinfo.CombinedMasterId = "";
													timetableinfo.Block = false;
													timetableinfo.Lock = false;
													timetableinfo.LabDivisionId = "";										
													timetableinfo.AllotmentId = dtPeriods4.Rows[0].ItemArray[6].ToString();
													timetableinfo.DayId = strDay;
													timetableinfo.Description = dtPeriods4.Rows[0].ItemArray[14].ToString();
													timetableinfo.DivisionId = dtPeriods4.Rows[0].ItemArray[7].ToString();
													timetableinfo.SubjectId = dtPeriods4.Rows[0].ItemArray[5].ToString();
													timetableinfo.TeacherId = dtPeriods4.Rows[0].ItemArray[4].ToString();
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strDay1;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = dtPeriods4.Rows[0].ItemArray[4].ToString();
													timetableinfo.PeriodNo = i1;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = dtPeriods2.Rows[0].ItemArray[8].ToString();
													timetableinfo.DayId = strDay1;
													timetableinfo.Description = dtPeriods2.Rows[0].ItemArray[14].ToString();
													timetableinfo.DivisionId = strDivisionId1;
													timetableinfo.SubjectId = dtPeriods2.Rows[0].ItemArray[7].ToString();
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = i1;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													timetableinfo.AllotmentId = strAllotmentId;
													timetableinfo.DayId = strDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = strSubjectId;
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);

													allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
													AllotmentInfo allotmentinfo = new AllotmentInfo();
													allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
													inNoOfPeroids = allotmentinfo.RemainingPeriods;
													// Stops after one rotation for this free slot.
													// Remaining is reread so the slot loop ends at zero.
													break;
												}
											}
										}
									}										
								}
							}									
						}
					}
					else
					{
						break;
					}

				}
				RemainingShow();
			}
		}

		/// <summary>
		/// Fills a free slot by moving another teacher's already placed period in the same division
		/// into it. This allotment then takes the period that teacher left.
		/// </summary>
		public void Interchage3WithConstainsFill()
		{
			
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drow in dtResult.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drow.ItemArray[0].ToString();
				string strTeacherId = drow.ItemArray[5].ToString();
				string strDivisionId = drow.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drow.ItemArray[10].ToString());
				string strSubjectId = drow.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drow.ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage1 = new DataTable();
				dtInterchage1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow Rows in dtInterchage1.Rows)
				{
					if(inNoOfPeroids > 0)
					{
											
						string strDay = Rows.ItemArray[0].ToString();
						int inPeriod = int.Parse(Rows.ItemArray[1].ToString());
						DataTable dtPeriods = new DataTable();
						// The candidate allotments are every allotment of the division, not only
						// the remaining ones.
						dtPeriods = allotmentsp.AllotmentViewByDivisionId(strDivisionId);																	
						foreach (DataRow drowBlock in dtPeriods.Rows)
						{
							bool boolRemainig = false;
							#region variable initialisation
							string strTeacher = drowBlock.ItemArray[5].ToString();
							#endregion
							// The candidate must belong to another teacher and have at least one
							// placed period (column 9 below column 8). Columns 3, 4 and 6 must be
							// empty, which leaves out combined, bifurcation and lab rows.
							if (strTeacherId != strTeacher)
							{
								if (int.Parse(drowBlock.ItemArray[9].ToString()) < int.Parse(drowBlock.ItemArray[8].ToString()))
								{
									if (drowBlock.ItemArray[3].ToString() == "" && drowBlock.ItemArray[4].ToString() == "" && drowBlock.ItemArray[6].ToString() == "")
									{
										bool boolCheckPeriod = timetablesp.CheckContinuousPeriodForTeacher(strTeacher,strDay,inPeriod,1);
										if (boolCheckPeriod == true)
										{
											// Walks that teacher's placed periods in this division
											// (day in column 6, period in column 9). The first
											// period where this allotment's teacher passes the
											// continuity check is swapped.
											DataTable dtTeacherPeriods = timetablesp.ViewAllPeriodsOfTeacherInDivision(strDivisionId,strTeacher);
											foreach (DataRow drowTeacher in dtTeacherPeriods.Rows)
											{
												string strTeacherDay = drowTeacher.ItemArray[6].ToString();
												int inTeacherPeriod = int.Parse(drowTeacher.ItemArray[9].ToString());	
												bool boolCheck = timetablesp.CheckContinuousPeriodForTeacher(strTeacherId,strTeacherDay,inTeacherPeriod,1);
												if (boolCheck == true)
												{
													#region Interchage 3 Fill
											
													#region TimetableEdit
													// Three writes: the other teacher's entry goes to
													// the free slot, its old row is cleared, and this
													// allotment is written into the old period.
													TimeTableInfo timetableinfo = new TimeTableInfo();
													timetableinfo.BifurcationMasterId = "";
													timetableinfo.CombinedMasterId = "";
													timetableinfo.Block = false;
													timetableinfo.Lock = false;
													timetableinfo.LabDivisionId = "";										
													#region Interchage 1
													timetableinfo.AllotmentId = drowTeacher.ItemArray[1].ToString();
													timetableinfo.DayId = strDay;
													timetableinfo.Description = drowTeacher.ItemArray[12].ToString();
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = drowTeacher.ItemArray[3].ToString();
													timetableinfo.TeacherId = strTeacher;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#region Interchage 2
													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strTeacherDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = strTeacher;
													timetableinfo.PeriodNo = inTeacherPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#region Interchage 3
													timetableinfo.AllotmentId = strAllotmentId;
													timetableinfo.DayId = strTeacherDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = strSubjectId;
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inTeacherPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#endregion
													allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
													AllotmentInfo allotmentinfo = new AllotmentInfo();
													allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
													inNoOfPeroids = allotmentinfo.RemainingPeriods;
													boolRemainig = true;
													break;

													#endregion
												}
											}
										}										
									}
								}
							}
							// boolRemainig leaves the candidate loop after one move, so each free
							// slot is filled at most once.
							if (boolRemainig == true)
							{
								break;
							}
						}
					}
					else
					{
						break;
					}

				}
				RemainingShow();
			}
		}
		
		/// <summary>
		/// Forces one remaining allotment into a slot held by another teacher. The first remaining
		/// allotment with rows from PeriodsReadyToFillForATeacherViewAll is found, and for each
		/// such row the single entry there may be displaced. The displaced allotment gets its
		/// period back in its remaining count, and the three interchange passes then try to
		/// re-place it. Callers run it only after RemainingAllotment has reported rows.
		/// </summary>
		public void InterChange4WithConstrainsFill()
		{
			
			int i = 0;
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			while(true)
			{
				#region Variable Initialization
				string strAllotmentId = dtResult.Rows[i].ItemArray[0].ToString();
				string strTeacherId = dtResult.Rows[i].ItemArray[5].ToString();
				string strDivisionId = dtResult.Rows[i].ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(dtResult.Rows[i].ItemArray[10].ToString());
				string strSubjectId = dtResult.Rows[i].ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(dtResult.Rows[i].ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage4 = new DataTable();
				dtInterchage4 = timetablesp.PeriodsReadyToFillForATeacherViewAll(strDivisionId,strTeacherId);
				// Allotments with no candidate periods are skipped by moving i forward. Once i
				// passes the last row, control falls through to the final break.
				if (dtInterchage4.Rows.Count == 0)
				{
					i = i + 1;
					if (i < dtResult.Rows.Count)
					{
						continue;
					}
				}
				else
				{
					foreach (DataRow drowBlock in dtInterchage4.Rows)
					{
						//variable initialisation
						string strDay = drowBlock.ItemArray[0].ToString();
						int inPeriod = int.Parse(drowBlock.ItemArray[1].ToString());
						
						DataTable dtResult1 = new DataTable();
						dtResult1 = timetablesp.ViewClassTimetableofSinglePeriod(strDivisionId,strDay,inPeriod);
						if(dtResult1.Rows.Count > 0)
						{
							// dayverify becomes true if any period listed for the occupant's
							// teacher has a single-period row with column 2 true. Such an occupant
							// is left in place.
							DataTable dtTeacherperiod = timetablesp.ViewAllDaysBasedOnTeacherID(dtResult1.Rows[0].ItemArray[4].ToString());
							bool dayverify = false;
							foreach (DataRow drowdayinfo in dtTeacherperiod.Rows)
							{
								DataTable dtTeachermultipleinfo = timetablesp.ViewTeacherTimetableofSinglePeriod
									(dtResult1.Rows[0].ItemArray[4].ToString(),drowdayinfo.ItemArray[0].ToString(),int.Parse(drowdayinfo.ItemArray[2].ToString()));
								if (bool.Parse(dtTeachermultipleinfo.Rows[0].ItemArray[2].ToString()) == true)
								{
									dayverify = true;
								}
							}
							if(dtResult1.Rows.Count==1)
							{
								bool multipleclass =  bool.Parse(dtResult1.Rows[0].ItemArray[3].ToString());
								if (multipleclass == false && dayverify == false )
								{					
									// Clears the occupant's row at this period, then adds one to
									// that allotment's RemainingPeriods through AllotmentEdit so
									// the displaced period can be placed again.
									TimeTableInfo timetableinfo = new TimeTableInfo();
									timetableinfo.AllotmentId = "";
									timetableinfo.BifurcationMasterId = "";
									timetableinfo.Block = false;
									timetableinfo.CombinedMasterId = "";
									timetableinfo.DayId = strDay;
									timetableinfo.Description = "";
									timetableinfo.DivisionId = "";
									timetableinfo.LabDivisionId = "";
									timetableinfo.Lock = false;
									timetableinfo.SubjectId = "";
									timetableinfo.TeacherId = dtResult1.Rows[0].ItemArray[4].ToString();
									timetableinfo.PeriodNo = inPeriod;
									timetablesp.TimetableEdit(timetableinfo);
									//Remove Row in TimeTable
					
									AllotmentInfo allotmentinfo = new AllotmentInfo();
									allotmentinfo = allotmentsp.AllotmentView(dtResult1.Rows[0].ItemArray[6].ToString());
									allotmentinfo.RemainingPeriods = allotmentinfo.RemainingPeriods + 1;
									allotmentsp.AllotmentEdit(allotmentinfo);

									// Writes this allotment into the freed period and decrements
									// it, then runs the three interchange passes in order to
									// re-place the displaced period.
									timetableinfo.AllotmentId = strAllotmentId;
									timetableinfo.BifurcationMasterId = "";
									timetableinfo.Block = false;
									timetableinfo.CombinedMasterId = "";
									timetableinfo.DayId = strDay;
									timetableinfo.Description = "";
									timetableinfo.DivisionId = strDivisionId;
									timetableinfo.LabDivisionId = "";
									timetableinfo.Lock = false;
									timetableinfo.SubjectId = strSubjectId;
									timetableinfo.TeacherId = strTeacherId;
									timetableinfo.PeriodNo = inPeriod;
									timetablesp.TimetableEdit(timetableinfo);

									allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
									Interchage1WithConstainsFill();
									Interchage2WithConstainsFill();
									Interchage3WithConstainsFill();
									break;
								}
							}
						}
					}
				}
				// Ends the call after the first allotment with candidates is handled. Callers
				// repeat the call up to the remaining count they read beforehand.
				break;
			}
		}
		
		/// <summary>
		/// Last direct fill. Each remaining allotment takes single free periods in its division
		/// wherever CheckEmpty passes, with no continuity or subject test. Entries are unlocked and
		/// carry no lab division.
		/// </summary>
		public void PeriodsWithoutConstrainsFill()
		{
			DataTable dt = new DataTable();
			dt = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drowBlock in dt.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drowBlock.ItemArray[0].ToString();
				string strTeacherId = drowBlock.ItemArray[5].ToString();
				string strDivisionId = drowBlock.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drowBlock.ItemArray[10].ToString());
				string strSubjectId = drowBlock.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drowBlock.ItemArray[9].ToString());
				#endregion
				DataTable dt1 = new DataTable();
				dt1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow drow in dt1.Rows)
				{
					// Remaining is reread after every placed period, and the slot loop stops at
					// zero. This pass does not call RemainingShow.
					if (inNoOfPeroids > 0)
					{
						string strDayId = drow.ItemArray[0].ToString();
						int inPeriodNo = int.Parse(drow.ItemArray[1].ToString());
						
						bool allot = timetablesp.CheckEmpty(strTeacherId, strDivisionId, strDayId, inPeriodNo,1);
						if (allot == true)
						{
							#region Period Without Constrains Fill

							TimeTableInfo timetableinfo = new TimeTableInfo();
							timetableinfo.AllotmentId = strAllotmentId;
							timetableinfo.BifurcationMasterId = "";
							timetableinfo.Block = false;
							timetableinfo.CombinedMasterId = "";
							timetableinfo.DayId = strDayId;
							timetableinfo.Description = "";
							timetableinfo.DivisionId = strDivisionId;
							timetableinfo.LabDivisionId = "";
							timetableinfo.Lock = false;
							timetableinfo.SubjectId = strSubjectId;
							timetableinfo.TeacherId = strTeacherId;
							timetableinfo.PeriodNo = inPeriodNo;
							timetablesp.TimetableEdit(timetableinfo);
							allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
							AllotmentInfo allotmentinfo = new AllotmentInfo();
							allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
							inNoOfPeroids = allotmentinfo.RemainingPeriods;
							#endregion
						}
					}
					else
					{
						break;
					}
				}
			}
		}


		/// <summary>
		/// Same move as Interchage3WithConstainsFill, with looser tests. The other teacher needs
		/// only CheckEmpty at the free slot, and this teacher needs CheckTeacherFree at the period
		/// being taken over.
		/// </summary>
		public void Intechage1WithOutConstrainsFill()
		{
			
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drow in dtResult.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drow.ItemArray[0].ToString();
				string strTeacherId = drow.ItemArray[5].ToString();
				string strDivisionId = drow.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drow.ItemArray[10].ToString());
				string strSubjectId = drow.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drow.ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage1 = new DataTable();
				dtInterchage1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow Rows in dtInterchage1.Rows)
				{
					if(inNoOfPeroids > 0)
					{
						#region Variable Initialization
						string strDay = Rows.ItemArray[0].ToString();
						int inPeriod = int.Parse(Rows.ItemArray[1].ToString());
						DataTable dtPeriods = new DataTable();
						dtPeriods = allotmentsp.AllotmentViewByDivisionId(strDivisionId);																	
						#endregion
						foreach (DataRow drowBlock in dtPeriods.Rows)
						{
							bool boolRemainig = false;
							#region variable initialisation
							string strTeacher = drowBlock.ItemArray[5].ToString();
							#endregion
							if (strTeacherId != strTeacher)
							{
								// Candidates must belong to another teacher, have at least one
								// placed period (column 9 below column 8), and have empty columns
								// 3, 4 and 6.
								if (int.Parse(drowBlock.ItemArray[9].ToString()) < int.Parse(drowBlock.ItemArray[8].ToString()))
								{
									if (drowBlock.ItemArray[3].ToString() == "" && drowBlock.ItemArray[4].ToString() == "" && drowBlock.ItemArray[6].ToString() == "")
									{										
										bool boolCheckPeriod = timetablesp.CheckEmpty(strTeacher,strDivisionId,strDay,inPeriod,1);
										if (boolCheckPeriod == true)
										{									
											DataTable dtTeacherPeriods = timetablesp.ViewAllPeriodsOfTeacherInDivision(strDivisionId,strTeacher);
											foreach (DataRow drowTeacher in dtTeacherPeriods.Rows)
											{
												string strTeacherDay = drowTeacher.ItemArray[6].ToString();
												int inTeacherPeriod = int.Parse(drowTeacher.ItemArray[9].ToString());	
												bool boolCheck = timetablesp.CheckTeacherFree(strTeacherId,strTeacherDay,inTeacherPeriod,1);
												if (boolCheck == true)
												{
													#region Interchage 3 Fill
											
													#region TimetableEdit
													// Three writes: the other teacher's entry moves to
													// the free slot, its old row is cleared, and this
													// allotment takes the old period.
													TimeTableInfo timetableinfo = new TimeTableInfo();
													timetableinfo.BifurcationMasterId = "";
													timetableinfo.CombinedMasterId = "";
													timetableinfo.Block = false;
													timetableinfo.Lock = false;
													timetableinfo.LabDivisionId = "";										
													#region Interchage 1
													timetableinfo.AllotmentId = drowTeacher.ItemArray[1].ToString();
													timetableinfo.DayId = strDay;
													timetableinfo.Description = drowTeacher.ItemArray[12].ToString();
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = drowTeacher.ItemArray[3].ToString();
													timetableinfo.TeacherId = strTeacher;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#region Interchage 2
													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strTeacherDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = strTeacher;
													timetableinfo.PeriodNo = inTeacherPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#region Interchage 3
													timetableinfo.AllotmentId = strAllotmentId;
													timetableinfo.DayId = strTeacherDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = strSubjectId;
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inTeacherPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													#endregion
													#endregion
													allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
													AllotmentInfo allotmentinfo = new AllotmentInfo();
													allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
													inNoOfPeroids = allotmentinfo.RemainingPeriods;
													boolRemainig = true;
													break;

													#endregion
												}
											}
										}										
									}
								}
							}
							// After one move, the next free slot is considered.
							if (boolRemainig == true)
							{
								break;
							}
						}
					}
					else
					{
						break;
					}

				}
				RemainingShow();
			}
		}

		/// <summary>
		/// Same three-way rotation as Interchage2WithConstainsFill, except that the other
		/// division's occupant is checked only with CheckTeacherFree at the original slot, whatever
		/// the day.
		/// </summary>
		public void Intechage2WithOutConstrainsFill()
		{
			DataTable dtResult = new DataTable();
			dtResult = allotmentsp.RemainingAllotmentViewAll();
			foreach (DataRow drow in dtResult.Rows)
			{
				#region Variable Initialization
				string strAllotmentId = drow.ItemArray[0].ToString();
				string strTeacherId = drow.ItemArray[5].ToString();
				string strDivisionId = drow.ItemArray[1].ToString();			
				int inContinousPeriods = int.Parse(drow.ItemArray[10].ToString());
				string strSubjectId = drow.ItemArray[2].ToString();
				int inNoOfPeroids = int.Parse(drow.ItemArray[9].ToString());
				#endregion

				DataTable dtInterchage1 = new DataTable();
				dtInterchage1 = timetablesp.FreePeriodsInaDivisionViewAll(strDivisionId);
				foreach (DataRow Rows in dtInterchage1.Rows)
				{
					if(inNoOfPeroids > 0)
					{
						
						string strDay = Rows.ItemArray[0].ToString();
						int inPeriod = int.Parse(Rows.ItemArray[1].ToString());
						#region Variable Initialization
						bool boolCheckEmpty;
						DataTable dtPeriods2;
						DataTable dtPeriods3;
						DataTable dtPeriods4;
						bool boolMultipleClass2;
						#endregion
						// Only free slots where this teacher fails CheckEmpty are rotated. The
						// teacher's blocking entry there must be a single non-multiple row.
						boolCheckEmpty = timetablesp.CheckEmpty(strTeacherId,strDivisionId,strDay,inPeriod,1);
						if (boolCheckEmpty == false)
						{
							dtPeriods2 = timetablesp.ViewTeacherTimetableofSinglePeriod(strTeacherId,strDay,inPeriod);
							if(dtPeriods2.Rows.Count==1)
							{
								boolMultipleClass2 = bool.Parse(dtPeriods2.Rows[0].ItemArray[4].ToString());
								if (boolMultipleClass2 == false)
								{																
									string strDivisionId1 = dtPeriods2.Rows[0].ItemArray[5].ToString();													
									dtPeriods3 = new DataTable();		
									DataTable dtDayInfo = roomdaysettingssp.ViewAllDaysBasedOnDivisionID(strDivisionId1);
									// Builds the list of candidate periods for this teacher across
									// every day of the blocking entry's division. The first
									// non-empty day result is taken whole, and later ones are
									// appended row by row.
									foreach (DataRow drowDay in dtDayInfo.Rows)
									{
										if (dtPeriods3.Rows.Count == 0)
										{
											dtPeriods3 = timetablesp.PeriodsReadyToFillForATeacherInADayViewAll(drowDay.ItemArray[3].ToString(),strTeacherId);

										}
										else
										{
											DataTable dt =new DataTable();
											dt = dtPeriods3.Clone();
											dt = timetablesp.PeriodsReadyToFillForATeacherInADayViewAll(drowDay.ItemArray[3].ToString(),strTeacherId);
											if (dt.Rows.Count > 0)
											{
												foreach (DataRow rrrr in dt.Rows)
												{
													dtPeriods3.ImportRow(rrrr);

												}
											}
										}
									}
									foreach (DataRow drowBlock1 in dtPeriods3.Rows)
									{													
										int i1 = int.Parse(drowBlock1.ItemArray[0].ToString());
										string strDay1 = drowBlock1.ItemArray[1].ToString();
										dtPeriods4 = timetablesp.ViewClassTimetableofSinglePeriod(strDivisionId1,strDay1,i1);
										bool boolCheckPeriod = false;
										if(dtPeriods4.Rows.Count==1)
										{
											bool boolMultipleClass3 = bool.Parse((dtPeriods4.Rows[0].ItemArray[3]).ToString());
											if (boolMultipleClass3 == false)
											{
												string strTeacher = dtPeriods4.Rows[0].ItemArray[4].ToString();															
												boolCheckPeriod = timetablesp.CheckTeacherFree(strTeacher,strDay,inPeriod,1);															
												if (boolCheckPeriod == true)
												{														
													// Five writes: the occupant moves to the original
													// slot, its old row is cleared, this teacher's
													// other-division entry takes that period, this
													// teacher's row at the original slot is cleared, and
													// this allotment is written there.
													TimeTableInfo timetableinfo = new TimeTableInfo();
													timetableinfo.BifurcationMasterId = "";
													timetableinfo.CombinedMasterId = "";
													timetableinfo.Block = false;
													timetableinfo.Lock = false;
													timetableinfo.LabDivisionId = "";										
													timetableinfo.AllotmentId = dtPeriods4.Rows[0].ItemArray[6].ToString();
													timetableinfo.DayId = strDay;
													timetableinfo.Description = dtPeriods4.Rows[0].ItemArray[14].ToString();
													timetableinfo.DivisionId = dtPeriods4.Rows[0].ItemArray[7].ToString();
													timetableinfo.SubjectId = dtPeriods4.Rows[0].ItemArray[5].ToString();
													timetableinfo.TeacherId = dtPeriods4.Rows[0].ItemArray[4].ToString();
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strDay1;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = dtPeriods4.Rows[0].ItemArray[4].ToString();
													timetableinfo.PeriodNo = i1;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = dtPeriods2.Rows[0].ItemArray[8].ToString();
													timetableinfo.DayId = strDay1;
													timetableinfo.Description = dtPeriods2.Rows[0].ItemArray[14].ToString();
													timetableinfo.DivisionId = strDivisionId1;
													timetableinfo.SubjectId = dtPeriods2.Rows[0].ItemArray[7].ToString();
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = i1;
													timetablesp.TimetableEdit(timetableinfo);

													timetableinfo.AllotmentId = "";
													timetableinfo.DayId = strDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = "";
													timetableinfo.SubjectId = "";
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);
													timetableinfo.AllotmentId = strAllotmentId;
													timetableinfo.DayId = strDay;
													timetableinfo.Description = "";
													timetableinfo.DivisionId = strDivisionId;
													timetableinfo.SubjectId = strSubjectId;
													timetableinfo.TeacherId = strTeacherId;
													timetableinfo.PeriodNo = inPeriod;
													timetablesp.TimetableEdit(timetableinfo);

													allotmentsp.Allotment_EditRemainPeriods(strAllotmentId);
													AllotmentInfo allotmentinfo = new AllotmentInfo();
													allotmentinfo = allotmentsp.AllotmentView(strAllotmentId);
													inNoOfPeroids = allotmentinfo.RemainingPeriods;
													// One rotation per free slot. Remaining is reread so
													// later slots are skipped once it reaches zero.
													break;
												}
											}
										}
									}										
								}
							}									
						}
					}
					else
					{
						break;
					}

				}
				RemainingShow();
			}
		}

		/// <summary>
		/// Shows the total (column 0) and remaining (column 1) period counts. Only in All mode does
		/// it also set the progress bar, to total minus remaining out of total. Example: 240 total
		/// and 30 remaining puts the bar at 210 of 240. The step handlers set their own bar scale,
		/// so leaving the bar alone in Step mode keeps their counts.
		/// </summary>
		public void RemainingShow()
		{
			DataTable dt = allotmentsp.TotalAndRemainigPeriodsView();
			if(dt.Rows.Count > 0)
			{
				// An empty value in either column shows 0 in both labels. If no row comes back,
				// the labels keep their previous text.
				if (dt.Rows[0].ItemArray[0].ToString() != "" && dt.Rows[0].ItemArray[1].ToString() != "")
				{
					lblTotalSum.Text = dt.Rows[0].ItemArray[0].ToString();
					lblRemainingSum.Text = dt.Rows[0].ItemArray[1].ToString();
					if (rbtnAll.Checked == true)
					{
						pbarTimetableGenerator.Maximum = int.Parse(dt.Rows[0].ItemArray[0].ToString());					
						int i = int.Parse(dt.Rows[0].ItemArray[0].ToString()) - int.Parse(dt.Rows[0].ItemArray[1].ToString());
						pbarTimetableGenerator.Value = i;					
					}
				}
				else
				{
					lblTotalSum.Text = "0";
					lblRemainingSum.Text = "0";
				}
			}
		}

		/// <summary>
		/// Counts the rows RemainingAllotmentViewAll returns. The click handlers use this count to
		/// decide whether passes run and to bound the InterChange4WithConstrainsFill loop.
		/// </summary>
		public int RemainingAllotment()
		{
			int inCount = 0;
			DataTable dt = new DataTable();
			dt = allotmentsp.RemainingAllotmentViewAll();
			inCount = dt.Rows.Count;

			return inCount;
		}
		#endregion
		
		#region events
		/// <summary>
		/// Stores this instance in the static field, starts in All mode with the progress bar
		/// hidden, and shows the current totals.
		/// </summary>
		private void frmTimeTableGenerator_Load(object sender, System.EventArgs e)
		{
			generatorObj = this;
			this.pbarTimetableGenerator.Visible = false;
			this.gbxAll.Visible = true;
			this.gbxStep.Visible = false;
			RemainingShow();
			
		}
		
		/// <summary>
		/// Radio buttons in the same group box raise this event when Step is unchecked as well, so
		/// both branches are needed. Entering Step mode refreshes which step buttons are enabled.
		/// </summary>
		private void rbtnStep_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbtnStep.Checked == true)
			{
				this.gbxAll.Visible = false;
				this.gbxStep.Visible = true;
				StepSettings();
			}
			else
			{
				this.gbxAll.Visible = true;
				this.gbxStep.Visible = false;
			}
		}	


		/// <summary>
		/// Runs every pass in order. Blocked rows come first, then bifurcation, labs, charge,
		/// combined entries, first periods, priority passes, low priority, the three interchanges,
		/// repeated forced placement, the unconstrained fill, and two more interchanges. It starts
		/// when allotments remain or when any lab, combined, bifurcation or charge rows are listed.
		/// </summary>
		private void btngenerate_Click(object sender, System.EventArgs e)
		{
			try
			{
				int inTemp = 0;
				inTemp = allotmentsp.LabExceptBifurcationViewAll().Rows.Count + allotmentsp.CombinedEntryAllotmentViewAll().Rows.Count;
				inTemp = inTemp + allotmentsp.BifurcationAllotmentViewAll().Rows.Count + allotmentsp.ChargeViewAll().Rows.Count;
				inRemain = RemainingAllotment();
				if (inRemain > 0 || inTemp > 0)
				{
					// Records step 4 before generating, so the StepSettings call at the end
					// enables all four step buttons.
					schoolsp.StepEdit(4);
					this.pbarTimetableGenerator.Visible = true;
					BlockFill();
					BifurcationFill();
					// Labs are first tried with the general scan wrapping to period 2. Only labs
					// still listed afterwards get a second scan that may use period 1.
					LabFill(2);
					if(allotmentsp.LabExceptBifurcationViewAll().Rows.Count > 0)
					{
						LabFill(1);
					}
					ChargeFill();
					CombinedEntryFill();
					FirstPeriodFill();
					PeriodsWithConstrainsFillByPriority(1,1);
					LowPriorityAllotmentFill();
					PeriodsWithConstrainsFillByPriority(2,1);
					PeriodsWithConstrainsFillByPriority(1,2);
					PeriodsWithConstrainsFillByPriority(2,2);
					Interchage1WithConstainsFill();
					Interchage2WithConstainsFill();
					Interchage3WithConstainsFill();
					inRemain = RemainingAllotment();
					
					// Forced placement is repeated at most as many times as there were remaining
					// allotments before the loop. It stops early once none remain.
					int i = 0;
					while(i < inRemain)
					{
						if (RemainingAllotment() > 0)
						{
							InterChange4WithConstrainsFill();
							i = i + 1;
						}
						else
						{
							break;
						}
					}
					// Each later pass runs only if allotments still remain after the pass before
					// it.
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						PeriodsWithoutConstrainsFill();
					}
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						Intechage2WithOutConstrainsFill();
						
					}
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						Intechage1WithOutConstrainsFill();
						
					}
					RemainingShow();
					this.pbarTimetableGenerator.Visible = false;
					StepSettings();
					MessageBox.Show("Generation completed...", "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Runs the first slice: blocked rows, bifurcation, labs, charge, combined entries and
		/// first periods. The stored step is set to 2 so that StepSettings then enables Steps 1 and
		/// 2.
		/// </summary>
		private void btnStep1_Click(object sender, System.EventArgs e)
		{
			try
			{
				int inTemp = 0;
				inTemp = allotmentsp.LabExceptBifurcationViewAll().Rows.Count + allotmentsp.CombinedEntryAllotmentViewAll().Rows.Count;
				inTemp = inTemp + allotmentsp.BifurcationAllotmentViewAll().Rows.Count + allotmentsp.ChargeViewAll().Rows.Count;
				inRemain = RemainingAllotment();
				if (inRemain > 0 || inTemp > 0)
				{
					schoolsp.StepEdit(2);
					this.pbarTimetableGenerator.Visible = true;
					// The bar counts this handler's stages, not periods. It starts at 1 and rises
					// six times to exactly 7, the Maximum.
					pbarTimetableGenerator.Maximum = 7;
					pbarTimetableGenerator.Value = 1;
					BlockFill();
					BifurcationFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					LabFill(2);
					if(allotmentsp.LabExceptBifurcationViewAll().Rows.Count > 0)
					{
						LabFill(1);
					}
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					ChargeFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					CombinedEntryFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					FirstPeriodFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					RemainingShow();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					this.pbarTimetableGenerator.Visible = false;
					StepSettings();
					MessageBox.Show("Step1 completed...", "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Runs the priority and low-priority passes. The stored step is set to 3 so that Step 3
		/// becomes available.
		/// </summary>
		private void btnStep2_Click(object sender, System.EventArgs e)
		{
			try
			{
				inRemain = RemainingAllotment();
				if (inRemain > 0)
				{
					schoolsp.StepEdit(3);
					this.pbarTimetableGenerator.Visible = true;
					// Starts at 1 and rises three times, reaching the Maximum of 4.
					pbarTimetableGenerator.Maximum = 4;
					pbarTimetableGenerator.Value = 1;
					PeriodsWithConstrainsFillByPriority(1,1);
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					LowPriorityAllotmentFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					
					PeriodsWithConstrainsFillByPriority(2,1);
					PeriodsWithConstrainsFillByPriority(1,2);
					PeriodsWithConstrainsFillByPriority(2,2);
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					RemainingShow();
					this.pbarTimetableGenerator.Visible = false;
					StepSettings();
					MessageBox.Show("Step2 completed...", "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Runs the three interchange passes and then repeated forced placement. The stored step is
		/// set to 4 so that Step 4 becomes available.
		/// </summary>
		private void btnStep3_Click(object sender, System.EventArgs e)
		{
			try
			{
				inRemain = RemainingAllotment();
				if (inRemain > 0)
				{
					schoolsp.StepEdit(4);
					this.pbarTimetableGenerator.Visible = true;
					// Starts at 1 and rises four times, reaching the Maximum of 5.
					pbarTimetableGenerator.Maximum = 5;
					pbarTimetableGenerator.Value = 1;
					Interchage1WithConstainsFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					Interchage2WithConstainsFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					Interchage3WithConstainsFill();
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					inRemain = RemainingAllotment();
					int i = 0;
					// Forced placement repeats at most as many times as the remaining count read
					// just before, and stops when none remain.
					while(i < inRemain)
					{
						if (RemainingAllotment() > 0)
						{
							InterChange4WithConstrainsFill();
							i = i + 1;
						}
						else
						{
							break;
						}
					}
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					RemainingShow();
					this.pbarTimetableGenerator.Visible = false;
					StepSettings();
					MessageBox.Show("Step3 completed...", "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Runs the unconstrained fill and the two unconstrained interchanges, each only if
		/// allotments still remain. It neither changes the stored step nor calls StepSettings.
		/// </summary>
		private void btnStep4_Click(object sender, System.EventArgs e)
		{
			try
			{
				inRemain = RemainingAllotment();
				if (inRemain > 0)
				{
					this.pbarTimetableGenerator.Visible = true;
					// Starts at 1 and rises three times, reaching the Maximum of 4.
					pbarTimetableGenerator.Maximum = 4;
					pbarTimetableGenerator.Value = 1;
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						PeriodsWithoutConstrainsFill();
					}
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						Intechage2WithOutConstrainsFill();
						
					}
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					inRemain = RemainingAllotment();
					if (inRemain > 0)
					{
						Intechage1WithOutConstrainsFill();
						
					}
					pbarTimetableGenerator.Value = pbarTimetableGenerator.Value + 1;
					RemainingShow();
					this.pbarTimetableGenerator.Visible = false;
					MessageBox.Show("Step4 completed...", "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "Welnetor edutimer" , MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Closes the form only after the user confirms with Yes.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			result = MessageBox.Show("Do you want to close?","Welnetor edutimer",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(result == DialogResult.Yes)
			{
				Close();
			}

		}

		/// <summary>
		/// KeyPreview is set on the form, so Escape reaches this handler even when a child control
		/// has focus. It asks for the same confirmation as the Close button.
		/// </summary>
		private void frmTimeTableGenerator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult result;
			result = MessageBox.Show("Do you want to close?","Welnetor edutimer",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(result == DialogResult.Yes)
			{
				Close();
			}
			}
		}
		#endregion				
			
		#region Dispose
		/// <summary>                                                                                                              
		///    Cleans up resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			
			// Components such as the tooltip are disposed only when disposing is true. The base
			// class then releases the form itself.
			if( disposing ) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>                                                                                                              
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeTableGenerator));
			this.gbxGen = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.gbxStep = new System.Windows.Forms.GroupBox();
			this.btnStep1 = new System.Windows.Forms.Button();
			this.btnStep4 = new System.Windows.Forms.Button();
			this.btnStep3 = new System.Windows.Forms.Button();
			this.btnStep2 = new System.Windows.Forms.Button();
			this.pbarTimetableGenerator = new System.Windows.Forms.ProgressBar();
			this.lblRemainingSum = new System.Windows.Forms.Label();
			this.lblTotalSum = new System.Windows.Forms.Label();
			this.lblRemaining = new System.Windows.Forms.Label();
			this.lblTotalNoOfPeriods = new System.Windows.Forms.Label();
			this.rbtnStep = new System.Windows.Forms.RadioButton();
			this.rbtnAll = new System.Windows.Forms.RadioButton();
			this.gbxAll = new System.Windows.Forms.GroupBox();
			this.btngenerate = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tTGenerator = new System.Windows.Forms.ToolTip(this.components);
			this.gbxGen.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gbxStep.SuspendLayout();
			this.gbxAll.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxGen
			// 
			this.gbxGen.BackColor = System.Drawing.Color.Transparent;
			this.gbxGen.Controls.Add(this.groupBox2);
			this.gbxGen.Controls.Add(this.pictureBox1);
			this.gbxGen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbxGen.Location = new System.Drawing.Point(10, 10);
			this.gbxGen.Name = "gbxGen";
			this.gbxGen.Padding = new System.Windows.Forms.Padding(10);
			this.gbxGen.Size = new System.Drawing.Size(472, 346);
			this.gbxGen.TabIndex = 0;
			this.gbxGen.TabStop = false;
			this.gbxGen.Text = "TimeTable Generator";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(243)), ((System.Byte)(231)));
			this.groupBox2.Controls.Add(this.btnClose);
			this.groupBox2.Controls.Add(this.gbxStep);
			this.groupBox2.Controls.Add(this.pbarTimetableGenerator);
			this.groupBox2.Controls.Add(this.lblRemainingSum);
			this.groupBox2.Controls.Add(this.lblTotalSum);
			this.groupBox2.Controls.Add(this.lblRemaining);
			this.groupBox2.Controls.Add(this.lblTotalNoOfPeriods);
			this.groupBox2.Controls.Add(this.rbtnStep);
			this.groupBox2.Controls.Add(this.rbtnAll);
			this.groupBox2.Controls.Add(this.gbxAll);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox2.Location = new System.Drawing.Point(102, 23);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
			this.groupBox2.Size = new System.Drawing.Size(360, 313);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(202)), ((System.Byte)(113)));
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(157)), ((System.Byte)(0)));
			this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(212)), ((System.Byte)(133)));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClose.Location = new System.Drawing.Point(265, 282);
			this.btnClose.Margin = new System.Windows.Forms.Padding(10);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gbxStep
			// 
			this.gbxStep.Controls.Add(this.btnStep1);
			this.gbxStep.Controls.Add(this.btnStep4);
			this.gbxStep.Controls.Add(this.btnStep3);
			this.gbxStep.Controls.Add(this.btnStep2);
			this.gbxStep.Location = new System.Drawing.Point(13, 105);
			this.gbxStep.Name = "gbxStep";
			this.gbxStep.Padding = new System.Windows.Forms.Padding(10);
			this.gbxStep.Size = new System.Drawing.Size(334, 155);
			this.gbxStep.TabIndex = 1;
			this.gbxStep.TabStop = false;
			this.gbxStep.Text = "Step";
			// 
			// btnStep1
			// 
			this.btnStep1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(214)), ((System.Byte)(194)));
			this.btnStep1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnStep1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnStep1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnStep1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStep1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(71)), ((System.Byte)(70)));
			this.btnStep1.Location = new System.Drawing.Point(49, 47);
			this.btnStep1.Name = "btnStep1";
			this.btnStep1.Size = new System.Drawing.Size(75, 23);
			this.btnStep1.TabIndex = 0;
			this.btnStep1.Text = "Step 1";
			this.tTGenerator.SetToolTip(this.btnStep1, "Bifurcation,Lab,Charge,\r\nCombimed Teacher Or \r\nCombined clss Entry,\r\nFirst Period" +
				" Fill");
			this.btnStep1.UseVisualStyleBackColor = false;
			this.btnStep1.Click += new System.EventHandler(this.btnStep1_Click);
			// 
			// btnStep4
			// 
			this.btnStep4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(214)), ((System.Byte)(194)));
			this.btnStep4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnStep4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnStep4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnStep4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStep4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(71)), ((System.Byte)(70)));
			this.btnStep4.Location = new System.Drawing.Point(187, 103);
			this.btnStep4.Name = "btnStep4";
			this.btnStep4.Size = new System.Drawing.Size(75, 23);
			this.btnStep4.TabIndex = 3;
			this.btnStep4.Text = "Step 4";
			this.tTGenerator.SetToolTip(this.btnStep4, "Remaining Periods fill Without Constrains");
			this.btnStep4.UseVisualStyleBackColor = false;
			this.btnStep4.Click += new System.EventHandler(this.btnStep4_Click);
			// 
			// btnStep3
			// 
			this.btnStep3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(214)), ((System.Byte)(194)));
			this.btnStep3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnStep3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnStep3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnStep3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStep3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(71)), ((System.Byte)(70)));
			this.btnStep3.Location = new System.Drawing.Point(49, 103);
			this.btnStep3.Name = "btnStep3";
			this.btnStep3.Size = new System.Drawing.Size(75, 23);
			this.btnStep3.TabIndex = 2;
			this.btnStep3.Text = "Step 3";
			this.tTGenerator.SetToolTip(this.btnStep3, "Interchange To Fill Remaining Period");
			this.btnStep3.UseVisualStyleBackColor = false;
			this.btnStep3.Click += new System.EventHandler(this.btnStep3_Click);
			// 
			// btnStep2
			// 
			this.btnStep2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(214)), ((System.Byte)(194)));
			this.btnStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnStep2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnStep2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnStep2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStep2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(71)), ((System.Byte)(70)));
			this.btnStep2.Location = new System.Drawing.Point(187, 47);
			this.btnStep2.Name = "btnStep2";
			this.btnStep2.Size = new System.Drawing.Size(75, 23);
			this.btnStep2.TabIndex = 1;
			this.btnStep2.Text = "Step 2";
			this.tTGenerator.SetToolTip(this.btnStep2, "Allotment Except Bifurcation,Lab,Charge,\r\nCombimed Teacher OrCombined clss Entry,\r" +
				"\nFirst Period Fill");
			this.btnStep2.UseVisualStyleBackColor = false;
			this.btnStep2.Click += new System.EventHandler(this.btnStep2_Click);
			// 
			// pbarTimetableGenerator
			// 
			this.pbarTimetableGenerator.BackColor = System.Drawing.Color.White;
			this.pbarTimetableGenerator.ForeColor = System.Drawing.Color.DarkRed;
			this.pbarTimetableGenerator.Location = new System.Drawing.Point(13, 76);
			this.pbarTimetableGenerator.Name = "pbarTimetableGenerator";
			this.pbarTimetableGenerator.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pbarTimetableGenerator.Size = new System.Drawing.Size(297, 23);
			this.pbarTimetableGenerator.TabIndex = 151;
			// 
			// lblRemainingSum
			// 
			this.lblRemainingSum.AutoSize = true;
			this.lblRemainingSum.Location = new System.Drawing.Point(237, 48);
			this.lblRemainingSum.Name = "lblRemainingSum";
			this.lblRemainingSum.Size = new System.Drawing.Size(13, 13);
			this.lblRemainingSum.TabIndex = 150;
			this.lblRemainingSum.Text = "0";
			// 
			// lblTotalSum
			// 
			this.lblTotalSum.AutoSize = true;
			this.lblTotalSum.Location = new System.Drawing.Point(237, 27);
			this.lblTotalSum.Name = "lblTotalSum";
			this.lblTotalSum.Size = new System.Drawing.Size(13, 13);
			this.lblTotalSum.TabIndex = 149;
			this.lblTotalSum.Text = "0";
			// 
			// lblRemaining
			// 
			this.lblRemaining.AutoSize = true;
			this.lblRemaining.Location = new System.Drawing.Point(140, 48);
			this.lblRemaining.Name = "lblRemaining";
			this.lblRemaining.Size = new System.Drawing.Size(98, 13);
			this.lblRemaining.TabIndex = 148;
			this.lblRemaining.Text = "Remaining Periods:";
			// 
			// lblTotalNoOfPeriods
			// 
			this.lblTotalNoOfPeriods.AutoSize = true;
			this.lblTotalNoOfPeriods.Location = new System.Drawing.Point(140, 27);
			this.lblTotalNoOfPeriods.Name = "lblTotalNoOfPeriods";
			this.lblTotalNoOfPeriods.Size = new System.Drawing.Size(72, 13);
			this.lblTotalNoOfPeriods.TabIndex = 2;
			this.lblTotalNoOfPeriods.Text = "Total Periods:";
			// 
			// rbtnStep
			// 
			this.rbtnStep.AutoSize = true;
			this.rbtnStep.Location = new System.Drawing.Point(55, 26);
			this.rbtnStep.Name = "rbtnStep";
			this.rbtnStep.Size = new System.Drawing.Size(47, 17);
			this.rbtnStep.TabIndex = 1;
			this.rbtnStep.TabStop = true;
			this.rbtnStep.Text = "Step";
			this.rbtnStep.UseVisualStyleBackColor = true;
			this.rbtnStep.CheckedChanged += new System.EventHandler(this.rbtnStep_CheckedChanged);
			// 
			// rbtnAll
			// 
			this.rbtnAll.AutoSize = true;
			this.rbtnAll.Location = new System.Drawing.Point(13, 26);
			this.rbtnAll.Name = "rbtnAll";
			this.rbtnAll.Size = new System.Drawing.Size(36, 17);
			this.rbtnAll.TabIndex = 0;
			this.rbtnAll.TabStop = true;
			this.rbtnAll.Checked = true;
			this.rbtnAll.Text = "All";
			this.rbtnAll.UseVisualStyleBackColor = true;
			// 
			// gbxAll
			// 
			this.gbxAll.Controls.Add(this.btngenerate);
			this.gbxAll.Location = new System.Drawing.Point(13, 114);
			this.gbxAll.Name = "gbxAll";
			this.gbxAll.Padding = new System.Windows.Forms.Padding(10);
			this.gbxAll.Size = new System.Drawing.Size(334, 61);
			this.gbxAll.TabIndex = 0;
			this.gbxAll.TabStop = false;
			this.gbxAll.Text = "All";
			// 
			// btngenerate
			// 
			this.btngenerate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(215)), ((System.Byte)(214)), ((System.Byte)(194)));
			this.btngenerate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btngenerate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btngenerate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btngenerate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btngenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btngenerate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(81)), ((System.Byte)(71)), ((System.Byte)(70)));
			this.btngenerate.Location = new System.Drawing.Point(108, 25);
			this.btngenerate.Name = "btngenerate";
			this.btngenerate.Size = new System.Drawing.Size(100, 23);
			this.btngenerate.TabIndex = 0;
			this.btngenerate.Text = "Generate";
			this.tTGenerator.SetToolTip(this.btngenerate, "\r\nBifurcation fill\r\nLab Fill\r\nCharge Fill\r\nCombined Entry Fill\r\nRemaining with Co" +
				"nstrains Fill\r\nInterchage\r\nRemaining Without Constrains");
			this.btngenerate.UseVisualStyleBackColor = false;
			this.btngenerate.Click += new System.EventHandler(this.btngenerate_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(13, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(80, 80);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// frmTimeTableGenerator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(492, 366);
			this.Controls.Add(this.gbxGen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmTimeTableGenerator";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TimeTable Generator[Demo Version]";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTimeTableGenerator_KeyDown);
			this.Load += new System.EventHandler(this.frmTimeTableGenerator_Load);
			this.gbxGen.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gbxStep.ResumeLayout(false);
			this.gbxAll.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
