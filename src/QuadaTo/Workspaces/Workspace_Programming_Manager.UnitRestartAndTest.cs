/*
 * Waits for a unit on the Aurora serial link to come back after a restart, and drives a debug loop
 * that programs units over and over with one firmware set or with two sets in turn. Both
 * UNIT_RESTART_Wait overloads poll the unit with messages 137, 50 and 72 in two phases. They pace
 * themselves on UnitRestartCounter and EndDelayCounter, which they reset or test but which other
 * code must advance. butTEST_Click loads files through Load_FW_Files, then calls
 * butStartProg_Click and reads TEST_Passed after it returns to count passes and fails.
 * Load_FW_Files fills ProgFile_List from a .tib archive, a .zip archive or plain files, and sets
 * the version label and the enabled state of the start and test buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using static RenviLin.Aurora.AuroraLog;
using GS_State_Main = RenviLin.Aurora.Aurora_GlobalSettings.GS_State_Main;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Manager : UserControl
    {
        #region FUNCTIONS
        /// <summary>
        /// Returns true once the unit at Address has passed both polling phases, and false when
        /// UnitRestartCounter reaches Attempts_Max first; the wait panel is hidden on every exit.
        /// Everything runs on the calling thread with Thread.Sleep and Application.DoEvents, so
        /// window messages are handled only between the sleeps.
        /// </summary>
        private bool UNIT_RESTART_Wait(byte Address, int EndDelay)
        {
            // Restarting the count makes every limit below relative to this call; nothing in this
            // method increments UnitRestartCounter, so each loop moves on only as other code
            // advances it.
            UnitRestartCounter = 0;

            // A single budget covers the start wait and both polling phases, since the counter is
            // not reset between them. The extra 5 matches the fixed start wait below: with
            // UNIT_RESTART_Verify_Attempts_MAX at 20 the bar runs from 0 to 25, and polling gets
            // the counts from 5 to 25.
            int Attempts_Max = UNIT_RESTART_Verify_Attempts_MAX + (5);
            WaitForm.DisplayWaitPanel(0, Attempts_Max, 0, "WAIT FOR THE NEXT OPERATION\r\n");

            // Fixed start wait: the body only refreshes the bar and sleeps 200 ms, so no message
            // reaches the unit until the counter gets to 5.
            while (UnitRestartCounter < 5)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();
                Thread.Sleep(200);
            }

            WaitForm.SetProgressBar(UnitRestartCounter);
            Application.DoEvents();
            // Phase one: each pass sends one status query and sleeps one second unless it jumps to
            // SECOND. It jumps when the unit answers, is not Initializing, and either reports a
            // message 50 status outside 0, 3 and 116 or has any main state but Ok. It also jumps
            // when message 137 returns an error code but acknowledge message 72 is answered
            // without one. A unit that keeps answering Ok with status 0, 3 or 116 keeps this phase
            // polling.
            while (UnitRestartCounter < Attempts_Max)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();

                // Set to 0 on every pass because the acknowledge branch writes 2 into the same
                // shared buffer, and message 50 below is sent with this same data byte.
                AuroraComm.TX_DataBuffer[0] = 0;
                // Only a COMM_OK result leads into the reply checks; any other result resets
                // EndDelayCounter and waits for the next pass.
                if (AuroraComm.TXRX.SendAuroraMessage(Address, 137, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {// no comm error
                        // Byte 2 of the 137 reply is cast to GS_State_Main and compared by its
                        // enum name as text. A byte with no named member prints as a number, so it
                        // counts as neither Initializing nor Ok.
                        GS_State_Main Unit_State_Main = (GS_State_Main)AuroraComm.RX_Buffer[2];
                        if (Unit_State_Main.ToString() != "Initializing")
                        {
                            // Byte 1 of the message 50 reply is the status checked against 0, 3
                            // and 116 below.
                            if (AuroraComm.TXRX.SendAuroraMessage(Address, 50, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0)
                                {// no comm error
                                    if ((AuroraComm.RX_Buffer[1] == 0) || (AuroraComm.RX_Buffer[1] == 3) || (AuroraComm.RX_Buffer[1] == 116))
                                    {
                                        if (Unit_State_Main.ToString() == "Ok")
                                        {
                                            // Still Ok with an accepted status: phase one goes on
                                            // polling after the one second sleep.
                                            EndDelayCounter = 0;
                                        }
                                        else
                                        { // first step: wait that the Unit restarts properly (i.e. there is no comm error, which means that the unit gives back response to the messages)
                                            EndDelayCounter = 0;
                                            goto SECOND;
                                        }
                                    }
                                    else
                                    {
                                        // Any status other than 0, 3 or 116 ends phase one,
                                        // whatever the main state is.
                                        EndDelayCounter = 0;
                                        goto SECOND;
                                    }
                                }
                                else
                                {
                                    EndDelayCounter = 0;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            // An Initializing state keeps phase one polling, the same as a failed
                            // send.
                            EndDelayCounter = 0;
                        }
                    }
                    else
                    {
                        // An error code in reply byte 0 leads to message 72 with data byte 2. A
                        // reply to it without an error code moves on to phase two; otherwise the
                        // pass ends like a failed send.
                        AuroraComm.TX_DataBuffer[0] = 2;
                        if (AuroraComm.TXRX.SendAuroraMessage(Address, 72, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                        {//try to acknowledge Init Message bit 
                            if (AuroraComm.RX_Buffer[0] == 0)
                            {// no comm error
                                EndDelayCounter = 0;
                                goto SECOND;
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                }
                else
                {
                    EndDelayCounter = 0;
                }
                // Blocks the calling thread for one second. How many passes fit in the budget
                // depends on how fast UnitRestartCounter is advanced elsewhere.
                Thread.Sleep(1000);
            }

            //failed to get a successful answer: Exit failed
            WaitForm.Hide();
            // Budget used up in phase one: no reply ever met the conditions that end it.
            return false;


        // second step: Wait until unit restarts for 
        //Single DSP   5 Seconds B048878 
        //Dual DSP    10 Seconds B048878
        SECOND:
            WaitForm.InsertAdviceTextLine("1. Waiting " + (EndDelay / 1000) + " seconds");
            // The advice line shows EndDelay in whole seconds, the same integer division used for
            // the threshold below.
            Application.DoEvents();
            // Phase two repeats the phase one checks, but a qualifying reply now leads to THIRD
            // once EndDelayCounter >= EndDelay / 1000. A qualifying reply is a non-Ok state with
            // status 0, 3 or 116, any status outside that set, or a clean acknowledge after an
            // error code. Failures, Initializing and Ok with an accepted status reset
            // EndDelayCounter, so qualifying replies must run unbroken. EndDelay 10000 needs a
            // count of 10, 10500 also gives 10, and anything under 1000 gives 0, which passes on
            // the first qualifying reply.
            while (UnitRestartCounter < Attempts_Max)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();

                // Reset on every pass because a previous pass may have left 2 here from the
                // acknowledge branch.
                AuroraComm.TX_DataBuffer[0] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(Address, 137, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {// no comm error
                        GS_State_Main Unit_State_Main = (GS_State_Main)AuroraComm.RX_Buffer[2];
                        if (Unit_State_Main.ToString() != "Initializing")
                        {
                            if (AuroraComm.TXRX.SendAuroraMessage(Address, 50, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0)
                                {// no comm error
                                    if ((AuroraComm.RX_Buffer[1] == 0) || (AuroraComm.RX_Buffer[1] == 3) || (AuroraComm.RX_Buffer[1] == 116))
                                    {
                                        if (Unit_State_Main.ToString() == "Ok")
                                        {
                                            // Going back to Ok with an accepted status restarts
                                            // the EndDelay count instead of finishing.
                                            EndDelayCounter = 0;
                                        }
                                        else
                                        {
                                            // Below the threshold a qualifying reply leaves
                                            // EndDelayCounter untouched, so the count carries on
                                            // to the next pass.
                                            if (EndDelayCounter >= EndDelay / 1000)
                                            { // second step: Wait until unit restarts for 
                                              //Single DSP   5 Seconds B048878 
                                              //Dual DSP    10 Seconds B048878
                                                goto THIRD;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A status outside 0, 3 and 116 also counts toward
                                        // finishing, with the same threshold.
                                        if (EndDelayCounter >= EndDelay / 1000)
                                        {
                                            goto THIRD;
                                        }
                                    }
                                }
                                else
                                {
                                    EndDelayCounter = 0;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            // Initializing in phase two resets the count, just like a failed send.
                            EndDelayCounter = 0;
                        }
                    }
                    else
                    {
                        AuroraComm.TX_DataBuffer[0] = 2;
                        if (AuroraComm.TXRX.SendAuroraMessage(Address, 72, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                        {//try to acknowledge Init Message bit 
                            if (AuroraComm.RX_Buffer[0] == 0)
                            {// no comm error
                                // A clean acknowledge after an error code qualifies with the same
                                // threshold; one that fails resets the count.
                                if (EndDelayCounter >= EndDelay / 1000)
                                { // second step: Wait until unit restarts for 
                                  //Single DSP   5 Seconds B048878 
                                  //Dual DSP    10 Seconds B048878
                                    goto THIRD;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                }
                else
                {
                    EndDelayCounter = 0;
                }
                // EndDelayCounter is only read and reset here, so reaching the threshold depends
                // on it being advanced elsewhere while these one second sleeps go on.
                Thread.Sleep(1000);
            }

            //failed to get a successful answer: Exit failed
            WaitForm.Hide();
            // Budget used up in phase two. The counts phase one used are gone too, because
            // UnitRestartCounter carries on from where phase one stopped.
            return false;

        // third step: 
    THIRD:
            WaitForm.InsertAdviceTextLine("2. END");
            Application.DoEvents();
            // The 500 ms pause keeps the END line on screen for that long before the panel is
            // hidden.
            Thread.Sleep(500);

            WaitForm.Hide();
            return true;
        }
        /// <summary>
        /// Same two-phase wait as the overload above, but the start wait and the extra budget come
        /// from startDelay. Polling begins when the counter reaches startDelay / 1000. With
        /// startDelay 10000 the first 10 counts pass with no messages. With 5000 it behaves like
        /// the other overload except for the panel text, and under 1000 polling starts at once.
        /// </summary>
        private bool UNIT_RESTART_Wait(byte Address, int EndDelay, int startDelay)
        {
            UnitRestartCounter = 0;

            // Integer division drops any part below a second, so a startDelay of 7900 gives a
            // start wait of 7 counts and adds 7 to the budget.
            int Attempts_Max = (startDelay / 1000) + UNIT_RESTART_Verify_Attempts_MAX;
            WaitForm.DisplayWaitPanel(0, Attempts_Max, 0, "WAIT SYSTEM CONTROLLER RESET\r\n");

            //Wait that the unit restarts for 
            //Single DSP   5 Seconds B048878 
            //Dual DSP    10 Seconds B048878
            while (UnitRestartCounter < startDelay / 1000)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();
                Thread.Sleep(200);
            }

            WaitForm.SetProgressBar(UnitRestartCounter);
            Application.DoEvents();
            // From here on the code matches the phase one, phase two and END steps of the other
            // overload line for line, so a change to the reply checks has to be made in both.
            while (UnitRestartCounter < Attempts_Max)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(Address, 137, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {// no comm error
                        GS_State_Main Unit_State_Main = (GS_State_Main)AuroraComm.RX_Buffer[2];
                        if (Unit_State_Main.ToString() != "Initializing")
                        {
                            if (AuroraComm.TXRX.SendAuroraMessage(Address, 50, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0)
                                {// no comm error
                                    if ((AuroraComm.RX_Buffer[1] == 0) || (AuroraComm.RX_Buffer[1] == 3) || (AuroraComm.RX_Buffer[1] == 116))
                                    {
                                        if (Unit_State_Main.ToString() == "Ok")
                                        {
                                            EndDelayCounter = 0;
                                        }
                                        else
                                        { // first step: wait that the Unit restarts properly (i.e. there is no comm error, which means that the unit gives back response to the messages)
                                            EndDelayCounter = 0;
                                            goto SECOND;
                                        }
                                    }
                                    else
                                    {
                                        EndDelayCounter = 0;
                                        goto SECOND;
                                    }
                                }
                                else
                                {
                                    EndDelayCounter = 0;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                    else
                    {
                        AuroraComm.TX_DataBuffer[0] = 2;
                        if (AuroraComm.TXRX.SendAuroraMessage(Address, 72, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                        {//try to acknowledge Init Message bit 
                            if (AuroraComm.RX_Buffer[0] == 0)
                            {// no comm error
                                EndDelayCounter = 0;
                                goto SECOND;
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                }
                else
                {
                    EndDelayCounter = 0;
                }
                Thread.Sleep(1000);
            }

            //failed to get a successful answer: Exit failed
            WaitForm.Hide();
            return false;


            // second step: Wait until unit restarts for 
            //Single DSP   5 Seconds B048878 
            //Dual DSP    10 Seconds B048878
        SECOND:
            WaitForm.InsertAdviceTextLine("1. Waiting " + (EndDelay / 1000) + " seconds");
            Application.DoEvents();
            // Phase two shares the budget, which includes the startDelay counts already spent. It
            // therefore has UNIT_RESTART_Verify_Attempts_MAX counts minus whatever phase one used.
            while (UnitRestartCounter < Attempts_Max)
            {
                WaitForm.SetProgressBar(UnitRestartCounter);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(Address, 137, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {// no comm error
                        GS_State_Main Unit_State_Main = (GS_State_Main)AuroraComm.RX_Buffer[2];
                        if (Unit_State_Main.ToString() != "Initializing")
                        {
                            if (AuroraComm.TXRX.SendAuroraMessage(Address, 50, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0)
                                {// no comm error
                                    if ((AuroraComm.RX_Buffer[1] == 0) || (AuroraComm.RX_Buffer[1] == 3) || (AuroraComm.RX_Buffer[1] == 116))
                                    {
                                        if (Unit_State_Main.ToString() == "Ok")
                                        {
                                            EndDelayCounter = 0;
                                        }
                                        else
                                        {
                                            if (EndDelayCounter >= EndDelay / 1000)
                                            { // second step: Wait until unit restarts for 
                                              //Single DSP   5 Seconds B048878 
                                              //Dual DSP    10 Seconds B048878
                                                goto THIRD;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (EndDelayCounter >= EndDelay / 1000)
                                        {
                                            goto THIRD;
                                        }
                                    }
                                }
                                else
                                {
                                    EndDelayCounter = 0;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                    else
                    {
                        AuroraComm.TX_DataBuffer[0] = 2;
                        if (AuroraComm.TXRX.SendAuroraMessage(Address, 72, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                        {//try to acknowledge Init Message bit 
                            if (AuroraComm.RX_Buffer[0] == 0)
                            {// no comm error
                                if (EndDelayCounter >= EndDelay / 1000)
                                { // second step: Wait until unit restarts for 
                                  //Single DSP   5 Seconds B048878 
                                  //Dual DSP    10 Seconds B048878
                                    goto THIRD;
                                }
                            }
                            else
                            {
                                EndDelayCounter = 0;
                            }
                        }
                        else
                        {
                            EndDelayCounter = 0;
                        }
                    }
                }
                else
                {
                    EndDelayCounter = 0;
                }
                Thread.Sleep(1000);
            }

            //failed to get a successful answer: Exit failed
            WaitForm.Hide();
            return false;

            // third step: 
        THIRD:
            WaitForm.InsertAdviceTextLine("2. END");
            Application.DoEvents();
            Thread.Sleep(500);

            WaitForm.Hide();
            return true;
        }
        #endregion

        //debug

        private void butTEST_Click(object sender, EventArgs e)
        {

            // Each pass loads firmware files, runs the start-programming handler synchronously and
            // counts its result, then pauses textTEST_Delay seconds before the next pass. The
            // debug flag set here stays true for the whole cycle and is cleared on both exits.
            IsThereADebugProgrammingInProgress = true;

            // The main form stays disabled for the whole cycle and is enabled again on both exits.
            // IsAborted is cleared so that only an abort raised during this run stops it.
            MainForm.Enabled = false;
            WaitForm.IsAborted = false;

            // textTEST holds the requested number of runs on entry and is reused below to show how
            // many runs are done.
            uint target_times = Convert.ToUInt32(textTEST.Text);

            if (checkTEST_PingPongMode.Checked)
            {
                // Doubling the count in ping-pong mode means each firmware set is loaded the
                // number of times requested: 3 gives 6 runs, FW 1, FW 2, FW 1, FW 2, FW 1, FW 2.
                target_times *= 2;
            }

            textTEST_target.Text = target_times.ToString();

            // i counts finished runs; p_pass and p_fail split them by TEST_Passed.
            uint i=0, p_pass=0, p_fail=0;
            //first, destination = 1. second, destination = 2.
            bool firstOrSecond_destination = true;

            //failed & passed counters reset
            textTEST_Failed.Text = "Failed : " + 0;
            textTEST_Passed.Text = "Passed : " + 0;

            while (true)
            {
                APU_Unit_List[0].ProgFile_List.Clear();

                if (checkTEST_PingPongMode.Checked)
                {
                    #region ping-pong mode programming
                    // firstOrSecond_destination starts true, so the first pass loads FW 1 and each
                    // later pass switches to the other set.
                    if (firstOrSecond_destination)
                    {
                        firstOrSecond_destination = false;
                        Load_FW_Files(TEST_PingPong_FW_1.FW_File_Paths);
                    }
                    else
                    {
                        firstOrSecond_destination = true;
                        Load_FW_Files(TEST_PingPong_FW_2.FW_File_Paths);
                    }
                    #endregion
                }
                else
                {
                    #region normal programming
                    //added to avoid 'not selected' exit on conclusion of the programming
                    DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset = false;

                    // Normal mode loads the same TEST_FW paths on every pass.
                    Load_FW_Files(TEST_FW.FW_File_Paths);
                    #endregion
                }

                Application.DoEvents();

                // Cleared before each run, so a pass is counted only when this run sets
                // TEST_Passed to true and the previous run's result cannot carry over.
                TEST_Passed = false;
                // Called directly with null sender and arguments. The loop resumes only after the
                // handler returns, so the counts are right only if the handler finishes the whole
                // programming sequence before returning.
                butStartProg_Click(null, null);

                i++;
                // Overwrites the run count the user typed; target_times was already read, so from
                // here the box only shows progress.
                textTEST.Text = i.ToString();

                if (TEST_Passed == false)
                {
                    p_fail++;
                }
                else
                {
                    p_pass++;
                }

                textTEST_Failed.Text = "Failed : " + p_fail;
                textTEST_Passed.Text = "Passed : " + p_pass;

                Application.DoEvents();
                // Abort is checked only here, after a run has finished and been counted; the exit
                // below repeats the normal exit at the end of the method.
                if (WaitForm.IsAborted)
                {
                    #region Go to Exit
                    //added to avoid 'not selected' exit on conclusion of the programming
                    DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset = true;

                    MainForm.Enabled = true;

                    IsThereADebugProgrammingInProgress = false;
                    // Both buttons are disabled and the files-absent picture is shown on exit,
                    // whatever files were loaded, so they stay off until Load_FW_Files enables
                    // them again.
                    butStartProg.Enabled = false;
                    butTEST.Enabled = false;
                    picProgFilesAbsent.Visible = true;
                    #endregion
                    return;
                }

                // The check follows the run, so a target of 0 still makes one run (i becomes 1),
                // and no pause comes after the last run.
                if ((i >= (target_times))) { break; }

                // textTEST_Delay is the pause in whole seconds: the bar steps from 1 to N with a
                // one second sleep each, and 0 shows the panel and hides it at once.
                WaitForm.DisplayWaitPanel(0, Convert.ToInt32(textTEST_Delay.Text), 0, "WAIT FOR NEXT PROGRAMMING SEQUENCE...\r\n");
                for (int j = 0; j < Convert.ToInt32(textTEST_Delay.Text); j++)
                {
                    WaitForm.SetProgressBar(j + 1);
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                WaitForm.Hide();
            }//while(true)

            #region Go to Exit
            //added to avoid 'not selected' exit on conclusion of the programming
            DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset = true;

            MainForm.Enabled = true;

            IsThereADebugProgrammingInProgress = false;
            butStartProg.Enabled = false;
            butTEST.Enabled = false;
            picProgFilesAbsent.Visible = true;
            #endregion
        }

        private void Load_FW_Files(string[] File_Paths)
        {
            // Both buttons start disabled and come back on at the end only when ProgFile_List has
            // files and APU_Unit_List has units; the early returns leave them disabled.
            butStartProg.Enabled = false;
            butTEST.Enabled = false;

            // With no paths nothing is loaded, but the labels and buttons below are still set from
            // the current ProgFile_List.
            if (File_Paths.Length > 0)
            {
                FileInfo TEST_1st_File_Item_info = new FileInfo(File_Paths[0]);
                DirectoryInfo TEST_1st_File_Item_Dir = TEST_1st_File_Item_info.Directory;

                bool IsTib = false;
                bool isZipped = false;
                // Any path whose extension contains "zip" or "ZIP" marks the set as zipped; a
                // mixed-case extension such as .Zip matches neither.
                for (int i = 0; i < File_Paths.Length; i++)
                {
                    FileInfo TEST_File_Item_info = new FileInfo(File_Paths[i]);
                    if ((TEST_File_Item_info.Extension.Contains("zip")) || (TEST_File_Item_info.Extension.Contains("ZIP")))
                    {
                        isZipped = true;
                        break;
                    }
                }
                // A .tib match wins over .zip: it clears isZipped, so a set holding both kinds is
                // read as a .tib archive.
                for (int i = 0; i < File_Paths.Length; i++)
                {
                    FileInfo TEST_File_Item_info = new FileInfo(File_Paths[i]);
                    if ((TEST_File_Item_info.Extension.Contains("tib")) || (TEST_File_Item_info.Extension.Contains("TIB")))
                    {
                        isZipped = false;

                        IsTib = true;
                        break;
                    }
                }

                // For .tib and .zip the archive is always taken from the first path, whichever
                // path matched the extension test. The .tib branch fills ProgFile_List from the
                // returned paths and leaves UpdateVersion and its label unchanged.
                if (IsTib)
                {
                    //use .TIB zipped format

                    string[] tempFileArray = GetTempFilePathsFromTibArchive(File_Paths[0]);
                    ProgFile_List = new List<FileInfo>();
                    for (int i = 0; i < tempFileArray.Length; i++)
                    {
                        FileInfo TEST_File_Item_info = new FileInfo(tempFileArray[i]);
                        ProgFile_List.Add(TEST_File_Item_info);
                    }//for (int i = 0; i < tempFileArray.Length; i++)
                }//if (IsTib)
                else
                {
                    if (isZipped)
                    {
                        //use .zip zipped format
                        #region password management
                        frmPassword PSWDE = new frmPassword();
                        string pswd = "";

                        // hmi users type the password in a dialog, and cancelling returns with
                        // both buttons still disabled. admin, guru and pars get the fixed update
                        // password with no dialog.
                        switch (AccessLevel.MainForm_AccessLevel)
                        {
                            case AccessLevel.AccessLevel_Type.hmi:
                                // workspace accesslevel, end user: show password form
                                if (PSWDE.ShowDialog() == DialogResult.Cancel)
                                {
                                    return;
                                }
                                pswd = PSWDE.PASSWORD;
                                PSWDE.Dispose();
                                break;

                            case AccessLevel.AccessLevel_Type.admin:
                            case AccessLevel.AccessLevel_Type.guru:
                            case AccessLevel.AccessLevel_Type.pars:
                                // workspace accesslevel, any programming level: no show form, assume standard password
                                pswd = "<ZIP_UPDATE_PASSWORD>";
                                break;
                        }//switch (AccessLevel.MainForm_AccessLevel)
                        #endregion

                        // On success the file list is read from ZipTempDirectory, not from the
                        // archive path. On failure an error box is shown and ProgFile_List keeps
                        // its earlier contents.
                        if (LoadFromZip(File_Paths[0], pswd))
                        {
                            FileInfo[] FileItem_array = ZipTempDirectory.GetFiles();

                            ProgFile_List = new List<FileInfo>();
                            for (int i = 0; i < FileItem_array.Length; i++)
                            {
                                ProgFile_List.Add(FileItem_array[i]);
                            }//for (int i = 0; i < FileItem_array.Length; i++)

                            // UpdateVersion stays " NONE" unless a file named exactly
                            // UPDATE_VERSION.ini holds at least 5 characters, and then its first 5
                            // are used. Contents "2.4.1 beta" give "2.4.1", while "2.4" leaves "
                            // NONE".
                            UpdateVersion = " NONE";
                            foreach (FileInfo File_Item in FileItem_array)
                            {
                                if (File_Item.Name == "UPDATE_VERSION.ini")
                                {
                                    StreamReader UpdateVersion_StreamReader = new StreamReader(File_Item.FullName);
                                    string UpdateVersion_String = UpdateVersion_StreamReader.ReadToEnd();
                                    UpdateVersion_StreamReader.Close();
                                    if (UpdateVersion_String.Length >= 5)
                                    {
                                        char[] temp_part = UpdateVersion_String.ToCharArray();
                                        UpdateVersion = "";
                                        for (int j = 0; j < 5; j++)
                                        {
                                            UpdateVersion = UpdateVersion + (temp_part[j]);
                                        }
                                    }//if (UpdateVersion_String.Length >= 5) {
                                }//if (File_Item.Name == "UPDATE_VERSION.ini") {
                            }//foreach (FileInfo File_Item in FileItem_array) {
                            // The version label changes only when the archive loaded.
                            labelUpdateVersion.Text = UpdateVersion;
                        }
                        else
                        {
                            #region dialog box
                            MessageBox.Show("Cannot load update from .zip archive.",
                                       "ERROR",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1,
                                       (MessageBoxOptions)0x40000);
                            #endregion
                        }
                    }
                    else
                    {
                        // Plain files are refused for admin, guru and pars, which return here with
                        // the buttons disabled. hmi and any level not listed fall through and use
                        // the paths as given.
                        switch (AccessLevel.MainForm_AccessLevel)
                        {
                            case AccessLevel.AccessLevel_Type.admin:
                                // workspace accesslevel, programming user: only .zip allowed
                            case AccessLevel.AccessLevel_Type.guru:
                                // workspace accesslevel, total user: only .zip allowed
                            case AccessLevel.AccessLevel_Type.pars:
                                // workspace accesslevel, calibration user: only .zip allowed
                                #region MessageBox
                                System.Windows.Forms.MessageBox.Show("This access level allows device update only by using .ZIP archive.",
                                                                     "WARNING",
                                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Exclamation,
                                                                     System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                                     (System.Windows.Forms.MessageBoxOptions)0x40000);
                                #endregion
                                return;
                        }//switch(AuroraGlobalVariables.AccessLevel)

                        // Each selected path becomes one entry, including UPDATE_VERSION.ini if it
                        // was among them.
                        ProgFile_List = new List<FileInfo>();
                        for (int i = 0; i < File_Paths.Length; i++)
                        {
                            FileInfo File_Item = new FileInfo(File_Paths[i]);
                            ProgFile_List.Add(File_Item);
                        }//for (int i = 0; i < File_Paths.Length; i++)

                        // Same five-character version rule as the .zip branch, applied to the
                        // selected files.
                        UpdateVersion = " NONE";
                        foreach (FileInfo File_Item in ProgFile_List)
                        {
                            if (File_Item.Name == "UPDATE_VERSION.ini")
                            {
                                StreamReader UpdateVersion_StreamReader = new StreamReader(File_Item.FullName);
                                string UpdateVersion_String = UpdateVersion_StreamReader.ReadToEnd();
                                UpdateVersion_StreamReader.Close();
                                if (UpdateVersion_String.Length >= 5)
                                {
                                    char[] temp_part = UpdateVersion_String.ToCharArray();
                                    UpdateVersion = "";
                                    for (int j = 0; j < 5; j++)
                                    {
                                        UpdateVersion = UpdateVersion + (temp_part[j]);
                                    }
                                }//if (UpdateVersion_String.Length >= 5) {
                            }//if (File_Item.Name == "UPDATE_VERSION.ini") {
                        }//foreach (FileInfo File_Item in ProgFile_List) {
                        labelUpdateVersion.Text = UpdateVersion;
                    }//if (isZipped)
                }//if (IsTib)
            }//if (File_Paths.Length > 0)

            // Runs the grid's selection handler directly, with null arguments, once the new file
            // list is in place.
            gridAuroraProgrammableUnits_SelectionChanged(null, null);

            if (ProgFile_List.Count > 0)
            {
                // Only the four listed levels change the button text, and any other level keeps it
                // as it was. The picture and labels below change for every level.
                switch (AccessLevel.MainForm_AccessLevel)
                {
                    case AccessLevel.AccessLevel_Type.hmi:
                    case AccessLevel.AccessLevel_Type.admin:
                    case AccessLevel.AccessLevel_Type.guru:
                    case AccessLevel.AccessLevel_Type.pars:
                        butSelectProgFiles.Text = "Change Update Files";
                        break;
                }
                picProgFilesAbsent.Visible = false;
                labelUpdateVersion.Visible = true;
                labelUpdateVersion_Label.Visible = true;
            }//if (ProgFile_List.Count > 0) {
            else
            {
                switch (AccessLevel.MainForm_AccessLevel)
                {
                    case AccessLevel.AccessLevel_Type.hmi:
                    case AccessLevel.AccessLevel_Type.admin:
                    case AccessLevel.AccessLevel_Type.guru:
                    case AccessLevel.AccessLevel_Type.pars:
                        butSelectProgFiles.Text = "Select Update Files";
                        break;
                }
                picProgFilesAbsent.Visible = true;
                labelUpdateVersion.Visible = false;
                labelUpdateVersion_Label.Visible = false;
            }//if (ProgFile_List.Count > 0) {
            // Start and test need both loaded files and at least one unit; otherwise they stay
            // disabled from the top of the method.
            if ((ProgFile_List.Count > 0) && (APU_Unit_List.Count > 0))
            {
                butStartProg.Enabled = true;
                //debug
                butTEST.Enabled = true;
            }
        }

        #region debug

        private void checkTEST_PingPongMode_CheckedChanged(object sender, EventArgs e)
        {
            #region ping-pong mode
            // Checking the box asks for two file sets in turn. Cancelling either dialog unchecks
            // the box, which raises this handler again and runs the unchecked branch to undo the
            // setup.
            if (checkTEST_PingPongMode.Checked)
            {
                butTEST.Enabled = false;
                // Skip-flash is unchecked and locked while ping-pong mode is on; the unchecked
                // branch unlocks it.
                checkTEST_SkipFlashUpdate.Checked = false;
                checkTEST_SkipFlashUpdate.Enabled = false;
                groupTEST_PingPongMode_Settings.Visible = true;
                // Both sets are reset to empty before the dialogs, so a cancelled selection never
                // leaves an older pair in place.
                TEST_PingPong_FW_1 = new TEST_PingPong_FW(null);
                TEST_PingPong_FW_2 = new TEST_PingPong_FW(null);

                openFileDialog.Title = "Load FW 1 for Ping-Pong mode";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    TEST_PingPong_FW_1 = new TEST_PingPong_FW(openFileDialog.FileNames);

                    openFileDialog.Title = "Load FW 2 for Ping-Pong mode";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        TEST_PingPong_FW_2 = new TEST_PingPong_FW(openFileDialog.FileNames);

                        //file 1
                        textTEST_PingPongFiles_1.Text = "";
                        // Each box lists the file names of its set, each name followed by "; ".
                        foreach (FileInfo File_Item_info in TEST_PingPong_FW_1.FW_Files_List)
                        {
                            textTEST_PingPongFiles_1.Text += File_Item_info.Name + "; ";
                        }

                        //file 2
                        textTEST_PingPongFiles_2.Text = "";
                        foreach (FileInfo File_Item_info in TEST_PingPong_FW_2.FW_Files_List)
                        {
                            textTEST_PingPongFiles_2.Text += File_Item_info.Name + "; ";
                        }

                        // The test button comes on only when at least one unit exists;
                        // butStartProg is not touched here.
                        if (APU_Unit_List.Count > 0)
                        {
                            butTEST.Enabled = true;
                        }
                    }
                    else
                    {
                        checkTEST_PingPongMode.Checked = false;
                    }
                }
                else
                {
                    checkTEST_PingPongMode.Checked = false;
                }
            }
            else
            {

                textTEST_PingPongFiles_1.Text = "";
                textTEST_PingPongFiles_2.Text = "";
                checkTEST_SkipFlashUpdate.Enabled = true;

                #region normal mode
                groupTEST_PingPongMode_Settings.Visible = false;
                // Leaving ping-pong mode disables both buttons and shows the files-absent picture,
                // so files have to be loaded again before a normal run.
                butStartProg.Enabled = false;
                butTEST.Enabled = false;
                picProgFilesAbsent.Visible = true;
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Checking the box copies butStartProg's enabled state to butTEST and shows the
        /// cyclic-update group.
        /// </summary>
        private void checkUseDebugOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (checkUseDebugOptions.Checked)
            {
                if (butStartProg.Enabled)
                {
                    butTEST.Enabled = true;
                }
                else
                {
                    butTEST.Enabled = false;
                }
                groupDebug_CyclicUpdate.Visible = true;
            }
            else
            {
                groupDebug_CyclicUpdate.Visible = false;
                groupTEST_PingPongMode_Settings.Visible = false;
                // The ping-pong handler is detached while its box is unchecked, so its unchecked
                // branch does not run. butStartProg, butTEST and the files-absent picture keep
                // their state, and the texts that branch would clear are cleared here instead.
                checkTEST_PingPongMode.CheckedChanged -= new EventHandler(this.checkTEST_PingPongMode_CheckedChanged);
                checkTEST_PingPongMode.Checked = false;
                checkTEST_PingPongMode.CheckedChanged += new EventHandler(this.checkTEST_PingPongMode_CheckedChanged);

                textTEST_PingPongFiles_1.Text = "";
                textTEST_PingPongFiles_2.Text = "";
                checkTEST_SkipFlashUpdate.Enabled = true;
                // Unlike the ping-pong handler, this also unchecks skip-flash, not just unlocks
                // it.
                checkTEST_SkipFlashUpdate.Checked = false;

                // The test fields return to their defaults. The passed and failed boxes get a bare
                // "0", not the "Passed : " and "Failed : " text that butTEST_Click writes.
                textTEST.Text = "1";
                textTEST_target.Text = "0";
                textTEST_Delay.Text = "0";
                textTEST_Passed.Text = "0";
                textTEST_Failed.Text = "0";
            }//if (checkUseDebugOptions.Checked)
            Application.DoEvents();
        }
        #endregion
        /// <summary>
        /// Returns true when int.Parse accepts the text, which allows surrounding white space and a
        /// leading sign, so " -42 " counts and "4.2" does not. Only FormatException is caught, so
        /// text outside the int range, or a null string, throws out of this method instead of
        /// returning false.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }//public partial class Workspace_Programming_Manager : UserControl
}//namespace QuadaTo.Workspaces
