/*
 * Seeds one centre, one admission, one examination and two question papers with one hall ticket
 * each, then checks the text HallTicketExample.Print writes for that admission's identity card
 * number and for a number no admission has. The two tickets differ on purpose: the first has no
 * exam date of its own and has an answer sheet, and the second has its own date and no answer
 * sheet. The expected lines therefore show the examination's date and the marks for the first
 * ticket, and the ticket's own date and "not answered yet" for the second. Both Print calls write
 * into the same writer, so the last expected line comes from the second call.
 */
using System;
using System.IO;
using GARLELIA.Tests;
using InstituteExamination;
using Xunit;

namespace InstituteExamination.Tests
{
    public class HallTicketExampleTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Database fixture that xUnit builds once and shares with every test in this class; its
        /// Insert results are used below as the keys of the new rows.
        /// </summary>
        private readonly SqlServerFixture db;

        public HallTicketExampleTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void PrintsEachHallTicketWithItsPaperAndTheMarksWhereAnswered()
        {
            decimal centre = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('PUN', 'Pune Centre', 'Pune', 1, GETDATE())");
            decimal source = db.Insert("INSERT INTO Enquiry_Source (LastUpdated_By, Last_Updated_Date) VALUES (1, GETDATE())");
            decimal enq = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), 'Ravi', 'M', 'U', 'Pune', @p1, 1, 1, GETDATE())", centre, source);
            // This IdCardNo is the exact key passed to Print below, so the two must stay equal.
            decimal add = db.Insert("INSERT INTO Addmission (Centre_Id, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'PUN/2026/12/000007', GETDATE(), 'Ravi', @p1, 9000, 1, 'A', 1, GETDATE())", centre, enq);
            decimal exam = db.Insert("INSERT INTO Examination (ExamDate, ExamName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Final', 1, GETDATE())", new DateTime(2026, 12, 20));
            decimal[] tickets = new decimal[2];
            string[] papers = { "Tally Theory", "Tally Practical" };
            for (int i = 0; i < 2; i++)
            {
                decimal paper = db.Insert("INSERT INTO Questions (QuestionPaper_Name, Total_Questions, Total_Marks, PassingMarks, ETimeMin, MarksPerQuestion, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 50, 100, 40, 60, 2, 1, GETDATE())", papers[i]);
                // For i = 0 the ticket's ExamDate is NULL, so the date the test expects on HT-1
                // (20 Dec) can only come from the Examination row; for i = 1 the ticket stores 22
                // Dec, which HT-2 must show.
                tickets[i] = db.Insert("INSERT INTO HallTicket (Centre_Id, Hall_Ticket_No, Add_ID, Question_Paper_ID, Examination_Id, ExamDate, Ex_Tm_from, Ex_Tm_To, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, '10:00', '11:00', 1, GETDATE())", centre, "HT-" + (i + 1), add, paper, exam, i == 0 ? (object)DBNull.Value : new DateTime(2026, 12, 22));
                // Only HT-1 gets an answer sheet, with Total_Marks 72 and OutOfMarks 100, which
                // becomes "marks 72 out of 100"; HT-2 has none and is expected to print "not
                // answered yet".
                if (i == 0)
                    db.Insert("INSERT INTO AnswerSheet (Centre_Id, Exam_Date, Question_Paper_Id, Total_Marks, OutOfMarks, Hall_Ticket_Id, Estimate_Time, Exam_Ended, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 72, 100, @p2, 60, 1, '1', GETDATE())", centre, paper, tickets[i]);
            }

            StringWriter output = new StringWriter();
            using (GARLELIA_ExaminationDataContext objExamDataContext = new GARLELIA_ExaminationDataContext(db.ConnectionString))
            {
                // Print is expected to return true when the card number matches an admission and
                // false when it does not, writing a line in both cases.
                Assert.True(HallTicketExample.Print(objExamDataContext, "PUN/2026/12/000007", output));
                Assert.False(HallTicketExample.Print(objExamDataContext, "NOBODY", output));
            }
            // RemoveEmptyEntries drops blank lines, so the indexes below count only lines that
            // carry text.
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("Ravi (PUN/2026/12/000007)", lines[0]);
            // The expected date goes through ToShortDateString, so the check holds under whatever
            // culture runs the test; only the start and end of the line are pinned.
            Assert.StartsWith("  Hall ticket HT-1: Tally Theory, " + new DateTime(2026, 12, 20).ToShortDateString(), lines[1]);
            Assert.EndsWith(" 10:00-11:00", lines[1]);
            Assert.Equal("    marks 72 out of 100", lines[2]);
            Assert.StartsWith("  Hall ticket HT-2: Tally Practical, " + new DateTime(2026, 12, 22).ToShortDateString(), lines[3]);
            Assert.Equal("    not answered yet", lines[4]);
            Assert.Equal("No student with identity card number NOBODY", lines[5]);
        }
    }
}
