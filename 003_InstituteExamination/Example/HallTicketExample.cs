/*
 * Command-line tool that looks up one admission by identity card number and writes, for each of
 * its hall tickets, the question paper name, the exam date and time window, and either the marks
 * from its first answer sheet or "not answered yet". Main requires exactly one argument (exit 2
 * otherwise) and opens the examination data context for the call. It returns 0 when the student is
 * found and 1 when not.
 */
using System;
using System.IO;
using System.Linq;
using GARLELIA.Brarorex.Data;
using InstituteExamination;

/// <summary>
/// Prints a student's hall tickets with their question paper and, where the student has an
/// answer sheet, the marks obtained out of the total.
/// Usage: mono HallTicketExample.exe IDENTITY-CARD-NO
/// </summary>
public static class HallTicketExample
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Usage: HallTicketExample IDENTITY-CARD-NO");
            return 2;
        }
        using (GARLELIA_ExaminationDataContext objExamDataContext = new GARLELIA_ExaminationDataContext())
        {
            return Print(objExamDataContext, args[0], Console.Out) ? 0 : 1;
        }
    }

    public static bool Print(GARLELIA_ExaminationDataContext objExamDataContext, string IdCardNo, TextWriter output)
    {
        // SingleOrDefault throws if two admissions share the same card number, and returns null
        // when none does.
        Addmission objAddmission = objExamDataContext.Addmissions.SingleOrDefault(c => c.IdCardNo == IdCardNo);
        if (objAddmission == null)
        {
            output.WriteLine("No student with identity card number " + IdCardNo);
            return false;
        }
        output.WriteLine(objAddmission.Student_Name + " (" + objAddmission.IdCardNo + ")");
        foreach (HallTicket objHallTicket in objAddmission.HallTickets)
        {
            // A date set on the ticket overrides the examination's date. The times are trimmed, so
            // a padded value such as "10:00 " prints as "10:00".
            output.WriteLine("  Hall ticket " + objHallTicket.Hall_Ticket_No + ": " + objHallTicket.Question.QuestionPaper_Name
                + ", " + (objHallTicket.ExamDate ?? objHallTicket.Examination.ExamDate).ToShortDateString() + " " + objHallTicket.Ex_Tm_from.Trim() + "-" + objHallTicket.Ex_Tm_To.Trim());
            AnswerSheet objAnswerSheet = objHallTicket.AnswerSheets.FirstOrDefault();
            output.WriteLine(objAnswerSheet == null ? "    not answered yet"
                : "    marks " + objAnswerSheet.Total_Marks + " out of " + objAnswerSheet.OutOfMarks);
        }
        return true;
    }
}
