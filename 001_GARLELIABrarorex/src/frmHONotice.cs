using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// One head-office announcement for the current centre, shown modal by
    /// MDIParent.DisplayHOAnnouncement (Alert > H.O. Announcement, and silent at login).
    /// </summary>
    public class frmHONotice : frmNotice
    {
        public frmHONotice(HOAnnouncement objHOAnnouncement)
            : base("H.O. Announcement " + objHOAnnouncement.HOAnnouncementDate.ToLongDateString(), objHOAnnouncement.HOAnnouncement1)
        {
            this.Name = "frmHONotice";
        }
    }
}
