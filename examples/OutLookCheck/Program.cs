// The README's example: the visual-check station's side of SYS_DAL and SYS_MODEL.
// Arguments: address database user password inspector item-results(19 characters) verdict
using System;
using System.Data;
using SYS_DAL;
using SYS_MODEL;

// The program needs exactly seven arguments, and the sixth must hold 19 characters, one for each
// of Data1 to Data19. Anything else prints the usage and exits with 1.
if (args.Length != 7 || args[5].Length != 19)
{
    Console.WriteLine("usage: OutLookCheck ADDRESS DATABASE USER PASSWORD INSPECTOR ITEMS(19 characters) VERDICT");
    return 1;
}

// Init_DBlink sets the link on the shared instance that DBHelperSQL's calls hand on to, so it has
// to run before any dal call below.
DBHelperOther db = DBHelperSQL.DBHelper;
db.Init_DBlink(args[0], args[1], args[2], args[3]);
Console.WriteLine("DB_Status: " + db.DB_Status + "  DB_ErrorInf: " + db.DB_ErrorInf);
if (!db.DB_Status)
    return 1;
Console.WriteLine("DB_Link_Test: " + db.DB_Link_Test());

var dal = new OutLookCheckDal();
// A null table marks a failure. Its error text goes to the log file, not to the console.
DataTable waiting = dal.GetWaitCarList();
if (waiting == null)
{
    Console.WriteLine("GetWaitCarList failed (see the log)");
    return 1;
}
Console.WriteLine("waiting vehicles: " + waiting.Rows.Count);
foreach (DataRow wait in waiting.Rows)
    Console.WriteLine("  " + wait["CLID"] + " " + wait["CLHP"] + " " + wait["HPYS"] + " " + wait["VIN"] + " WJZT=" + wait["WJZT"]);

foreach (DataRow wait in waiting.Rows)
{
    string clid = wait["CLID"].ToString(), clhp = wait["CLHP"].ToString();
    DataRow car = dal.GetCarInfo(clhp);
    if (car == null)
    {
        Console.WriteLine(clhp + ": not found");
        continue;
    }
    // ID joins CLID, an underscore and 14 digits of the current time to the second, so two saves
    // of one vehicle within the same second give the same ID.
    var model = new OutLookCheckDataModel
    {
        ID = clid + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"),
        CLHP = clhp,
        HPYS = car["HPYS"].ToString(),
        VIN = car["VIN"].ToString(),
        RLZL = car["RLZL"].ToString(),
        JYLB = car["JYLB"].ToString(),
        JCFF = car["JCFF"].ToString(),
        JYR = args[4],
        CheckResult = args[6],
        CheckTime = DateTime.Now,
        CheckStatus = "Y",
        UploadStatus = "N",
    };
    // Character i of the item string becomes Data(i+1) as a one-character string; for example, the
    // character at index 0 lands in Data1.
    for (int i = 0; i < 19; i++)
        typeof(OutLookCheckDataModel).GetProperty("Data" + (i + 1)).SetValue(model, args[5][i].ToString());
    // The three calls run left to right while the line is built. A failed save does not stop the
    // two updates that follow.
    Console.WriteLine(clhp + ": SaveOutLookCheckLog=" + dal.SaveOutLookCheckLog(model)
        + " UpdateWaitCarInfo=" + dal.UpdateWaitCarInfo(clid, "Y")
        + " UpdateCarInfo=" + dal.UpdateCarInfo(clhp));
}
return 0;
