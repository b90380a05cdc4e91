/*
 * Represents one class record with its codes, ordering and purchasing flags, and a three-state
 * preorder-parking setting, and moves it to and from the database through stored procedures.
 * Static loaders build lists or single instances from query rows. They map a NULL
 * ClassParkPreorders column to enUseSchoolParking and a bit to enParkYes or enParkNo. Save writes
 * that state back and sends NULL for the school-default case, so a save-then-load round trip keeps
 * all three states. Every command uses the shared CPOSConnection.DBConnection. Edit and Add hand
 * the instance to frmClassEdit and report whether the user confirmed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
  public class CClass
  {
    // *****************************************************************
    // CLASS VARIABLES
    //
    // *****************************************************************
    private const int web_Multiplier = 1000;
    /// <summary>
    /// Holds the three-state parking choice. The parameterless constructor leaves it at
    /// default(enParkPreorders), which is enUseSchoolParking because that member is 0, so a fresh
    /// instance defers to the school setting.
    /// </summary>
    private enParkPreorders classParkOrders;

    // *****************************************************************
    // Constructors
    //
    // *****************************************************************

    public CClass()
    {
      // Codes start as empty strings rather than null, so ToString returns text even before
      // loading. CanOrder and AllowSnackMoney default to true until a loader or form changes them.
      this.ClassCode = "";
      this.ClassCode2 = "";
      this.CanOrder = true;
      this.AllowSnackMoney = true;
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so CanOrder and AllowSnackMoney start true
    /// and IsDeleted and CanPurchOverCounter start false. Callers set those flags afterward, as
    /// GetClasses(string) does.
    /// </summary>
    public CClass(int newClassID, string newClassCode, int newClassCode1, string newClassCode2, enParkPreorders clParkPreorders) : this()
    {
      this.ClassID = newClassID;
      this.ClassCode = newClassCode;
      this.ClassCode1 = newClassCode1;
      this.ClassCode2 = newClassCode2;
      this.classParkOrders = clParkPreorders;
    }

    public static int Web_Multiplier
    {
      get { return web_Multiplier; }
    }

    public int ClassID { get; set; }

    public string ClassCode { get; set; }

    public int ClassCode1 { get; set; }

    public string ClassCode2 { get; set; }

    /// <summary>
    /// this property expoes the enum value of ClassParkPreorders to its version of T/F values.
    /// </summary>
    public bool parkThePreorders
    {
      get
      {

        // enUseSchoolParking is resolved at read time, so a change to
        // CPOSConfig.School.SchoolParkPreorders is seen without reloading the class.
        if (this.classParkOrders == enParkPreorders.enUseSchoolParking)
        {
          return CPOSConfig.School.SchoolParkPreorders;
        }
        else
        {
          // Otherwise the class's own choice wins: enParkYes gives true and enParkNo gives false.
          return this.classParkOrders == enParkPreorders.enParkYes;
        }
      }
    }

    /// <summary>
    /// the ClassParkPreorders information is actually stored as an enumerator.
    /// this property handles the setting/getting of the class park order values -
    /// to and from the integer values used by the UI layer display routine.
    /// </summary>
    public int IntClassParkPreorders
    {
      get {
        // Returns the enum's numeric value: 0 for school default, 1 for no, 2 for yes.
        return (int)(classParkOrders);
      }
      set {
        // Maps 1 and 2 explicitly. Every other integer, including 0, negatives or 3, falls back to
        // enUseSchoolParking, so the field never holds an undefined enum value. Example: setting 7
        // and then reading back gives 0.
        switch (value)
        {
          case 1:
            this.classParkOrders = enParkPreorders.enParkNo;
            break;
          case 2:
            this.classParkOrders = enParkPreorders.enParkYes;
            break;
          default:
             this.classParkOrders = enParkPreorders.enUseSchoolParking;
            break;
        }
      }
    }

    public bool IsDeleted { get; set; }
    public bool AllowSnackMoney { get; set; }
    public bool CanOrder { get; set; }

    public bool CanPurchOverCounter { get; set; }

    // *****************************************************************
    // Standard Methods
    //
    // *****************************************************************
    public override string ToString()
    {
      return ClassCode;
    }

    /// <summary>
    /// Orders classes numerically by ClassCode1, then by ClassCode2 using culture-sensitive
    /// String.Compare, and fits the Comparison&lt;CClass&gt; shape used by List.Sort. Example:
    /// (2,"Z") vs (3,"A") gives -1 from the first test; (3,"B") vs (3,"A") falls to the string
    /// compare and gives a positive value. A null CClass argument throws NullReferenceException.
    /// </summary>
    public static int Compare(CClass class1, CClass class2)
    {
      int compResult = 0;

      if (class1.ClassCode1 > class2.ClassCode1)
      {
        compResult = 1;
      }
      else if (class1.ClassCode1 == class2.ClassCode1)
      {
        compResult = String.Compare(class1.ClassCode2, class2.ClassCode2);
      }
      else
      {
        compResult = -1;
      }

      return compResult;
    }

    /// <summary>
    /// Fills a DataSet from spGetClasses and converts each row of the first table. IsDeleted is
    /// forced false and CanPurchOverCounter true rather than read from the row. Any exception is
    /// logged and swallowed, so the caller gets the rows converted before the failure, possibly an
    /// empty list, instead of an error.
    /// </summary>
    public static List<CClass> GetClasses()
    {
      List<CClass> classList = new List<CClass>();

      SqlDataAdapter classAdapter = new SqlDataAdapter();
      DataSet classDataSet = new DataSet();

      using (SqlCommand classCommand = new SqlCommand())
      {
        try
        {
          classCommand.Connection = CPOSConnection.DBConnection;
          classCommand.CommandType = CommandType.StoredProcedure;
          classCommand.CommandText = "[spGetClasses]";

          classAdapter.SelectCommand = classCommand;
          classAdapter.Fill(classDataSet);

          foreach (DataRow Row in classDataSet.Tables[0].Rows)
          {
            CClass temp = new CClass();

            temp.ClassID = (int)Row["ClassID"];
            temp.ClassCode = Row["ClassCode"].ToString() ?? "";
            temp.ClassCode1 = (int)Row["ClassCode1"];
            temp.ClassCode2 = Row["ClassCode2"].ToString() ?? "";
            temp.IsDeleted = false;
            temp.AllowSnackMoney = (bool)Row["AllowSnackMoney"];
            temp.CanOrder = (bool)Row["CanOrder"];
            temp.CanPurchOverCounter = true;
            // A NULL ClassParkPreorders means the class has no setting of its own and defers to
            // the school; a bit value selects yes or no.
            if (Row["ClassParkPreorders"] == DBNull.Value)
            {
              temp.classParkOrders = enParkPreorders.enUseSchoolParking;
            }
            else
            {
              bool tempParkPreorders = (bool)Row["ClassParkPreorders"];
              if (tempParkPreorders && tempParkPreorders)
              {
                temp.classParkOrders = enParkPreorders.enParkYes;
              }
              else
              {
                temp.classParkOrders = enParkPreorders.enParkNo;
              }
            }
            classList.Add(temp);
          }
        }
        catch (Exception Ex)
        {
          CLogger.AddErrorLog(Ex);
        }
        finally
        {
          // Fill closes a connection it opened itself but leaves an already-open one open, so the
          // shared connection is closed here in that case, whether or not an exception was logged.
          if (classCommand.Connection.State == ConnectionState.Open)
          {
            classCommand.Connection.Close();
          }
        }
      }
      return classList;
    }

    public static List<CClass> GetClassesAll(bool forWEB)
    {
      List<CClass> classList = new List<CClass>();

      using (SqlCommand classCommand = new SqlCommand())
      {
        classCommand.Connection = CPOSConnection.DBConnection;
        classCommand.CommandType = CommandType.StoredProcedure;
        classCommand.CommandText = "[spGetClassesAll]";
        classCommand.Parameters.Add("@ForWEB", SqlDbType.Bit).Value = forWEB;

        // CloseConnection ties the shared connection's lifetime to this reader, so closing the
        // reader in finally also closes the connection. A failure here, before the try, propagates
        // to the caller unlogged.
        SqlDataReader classDataReader = classCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (classDataReader.HasRows)
          {
            while (classDataReader.Read())
            {
              CClass temp = new CClass();

              temp.ClassID = (int)classDataReader["ClassID"];
              temp.ClassCode = classDataReader["ClassCode"].ToString() ?? "";
              temp.ClassCode1 = (int)classDataReader["ClassCode1"];
              temp.ClassCode2 = classDataReader["ClassCode2"].ToString() ?? "";
              temp.IsDeleted = (bool)classDataReader["IsDeleted"];
              temp.AllowSnackMoney = (bool)classDataReader["AllowSnackMoney"];
              temp.CanOrder = (bool)classDataReader["CanOrder"];
              temp.CanPurchOverCounter = true;
              if (classDataReader["ClassParkPreorders"] == DBNull.Value)
              {
                temp.classParkOrders = enParkPreorders.enUseSchoolParking;
              }
              else
              {
                bool tempParkPreorders = (bool)classDataReader["ClassParkPreorders"];
                if (tempParkPreorders == true)
                {
                  temp.classParkOrders = enParkPreorders.enParkYes;
                }
                else
                {
                  temp.classParkOrders = enParkPreorders.enParkNo;
                }
              }
              classList.Add(temp);
            }
          }
        }
        catch (SqlException ex)
        {
          CLogger.AddErrorLog(ex);
        }
        finally
        {
          classDataReader.Close();
        }
      }
      return classList;
    }

    /// <summary>
    /// Uses the same row mapping as the other loaders but builds each object through the
    /// five-argument constructor, so the parking state is computed first. There is no catch clause,
    /// so any database or cast error reaches the caller, with the reader and connection closed by
    /// the finally block.
    /// </summary>
    public static List<CClass> GetClasses(string searchString)
    {
      List<CClass> classList = new List<CClass>();

      using (SqlCommand classCommand = new SqlCommand())
      {
        classCommand.Connection = CPOSConnection.DBConnection;
        classCommand.CommandType = CommandType.StoredProcedure;
        classCommand.CommandText = "spGetClassesBySearch";
        classCommand.Parameters.Add("@Search", SqlDbType.VarChar, 50).Value = searchString;

        SqlDataReader classDataReader = classCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (classDataReader.HasRows)
          {
            while (classDataReader.Read())
            {
              enParkPreorders tempPreOrder;
              if (classDataReader["ClassParkPreorders"] == DBNull.Value)
              {
                tempPreOrder = enParkPreorders.enUseSchoolParking;
              }
              else
              {
                bool retrieveInfo = (bool)classDataReader["ClassParkPreorders"];
                if (retrieveInfo)
                {
                  tempPreOrder = enParkPreorders.enParkYes;
                }
                else
                {
                  tempPreOrder = enParkPreorders.enParkNo;
                }
              }

              CClass temp = new CClass(
                (int)classDataReader["ClassID"],
                classDataReader["ClassCode"].ToString() ?? "",
                (int)classDataReader["ClassCode1"],
                classDataReader["ClassCode2"].ToString() ?? "",
                tempPreOrder
              );
              temp.AllowSnackMoney = (bool)classDataReader["AllowSnackMoney"];
              temp.CanOrder = (bool)classDataReader["CanOrder"];
              temp.CanPurchOverCounter = true;

              classList.Add(temp);
            }
          }
        }
        finally
        {
          classDataReader.Close();
        }
      }
      return classList;
    }

    /// <summary>
    /// Always returns a non-null instance. If spGetClassByCode yields no row, the result is a
    /// default object with ClassID 0, empty codes and school-default parking, so callers must check
    /// ClassID rather than null. If several rows come back, each overwrites the last, so the final
    /// row wins. IsDeleted is never read and stays false.
    /// </summary>
    public static CClass GetClass(string classCode)
    {
      using (SqlCommand classCommand = new SqlCommand())
      {
        CClass tempClass = new CClass();

        classCommand.Connection = CPOSConnection.DBConnection;
        classCommand.CommandType = CommandType.StoredProcedure;
        classCommand.CommandText = "spGetClassByCode";
        classCommand.Parameters.Add("@ClassCode", SqlDbType.VarChar, 50).Value = classCode;
        SqlDataReader classDataReader = classCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (classDataReader.HasRows)
          {
            while (classDataReader.Read())
            {
              tempClass.ClassID = (int)classDataReader["ClassID"];
              tempClass.ClassCode = classDataReader["ClassCode"].ToString() ?? "";
              tempClass.ClassCode1 = (int)classDataReader["ClassCode1"];
              tempClass.ClassCode2 = classDataReader["ClassCode2"].ToString() ?? "";
              tempClass.AllowSnackMoney = (bool)classDataReader["AllowSnackMoney"];
              tempClass.CanOrder = (bool)classDataReader["CanOrder"];
              tempClass.CanPurchOverCounter = true;
              if (classDataReader["ClassParkPreorders"] == DBNull.Value)
              {
                tempClass.classParkOrders = enParkPreorders.enUseSchoolParking;
              }
              else
              {
                bool tempParkOrders = (bool)classDataReader["ClassParkPreorders"];
                if (tempParkOrders == true)
                {
                  tempClass.classParkOrders = enParkPreorders.enParkYes;
                }
                else
                {
                  tempClass.classParkOrders = enParkPreorders.enParkNo;
                }
              }
            }
          }
        }
        finally
        {
          classDataReader.Close();
        }
        return tempClass;
      }
    }

    /// <summary>
    /// Same contract as GetClass(string), but keyed by ClassID through spGetClassByID; an unknown
    /// ID yields a default instance with ClassID 0.
    /// </summary>
    public static CClass GetClass(int classID)
    {
      using (SqlCommand classCommand = new SqlCommand())
      {
        CClass tempClass = new CClass();

        classCommand.Connection = CPOSConnection.DBConnection;
        classCommand.CommandType = CommandType.StoredProcedure;
        classCommand.CommandText = "spGetClassByID";
        classCommand.Parameters.Add("@ClassID", SqlDbType.Int).Value = classID;
        SqlDataReader classDataReader = classCommand.ExecuteReader(CommandBehavior.CloseConnection);
        try
        {
          if (classDataReader.HasRows)
          {
            while (classDataReader.Read())
            {
              tempClass.ClassID = (int)classDataReader["ClassID"];
              tempClass.ClassCode = classDataReader["ClassCode"].ToString() ?? "";
              tempClass.ClassCode1 = (int)classDataReader["ClassCode1"];
              tempClass.ClassCode2 = classDataReader["ClassCode2"].ToString() ?? "";
              tempClass.AllowSnackMoney = (bool)classDataReader["AllowSnackMoney"];
              tempClass.CanOrder = (bool)classDataReader["CanOrder"];
              tempClass.CanPurchOverCounter = true;
              if (classDataReader["ClassParkPreorders"] == DBNull.Value)
              {
                tempClass.classParkOrders = enParkPreorders.enUseSchoolParking;
              }
              else
              {
                bool tempParkOrders = (bool)classDataReader["ClassParkPreorders"];
                if (tempParkOrders == true)
                {
                  tempClass.classParkOrders = enParkPreorders.enParkYes;
                }
                else
                {
                  tempClass.classParkOrders = enParkPreorders.enParkNo;
                }
              }
            }
          }
        }
        finally
        {
          classDataReader.Close();
        }

        return tempClass;
      }
    }

    /// <summary>
    /// Sends every stored field plus SchoolID and operator name to spUpdateClass. Returns true
    /// whenever ExecuteNonQuery completes; a database error propagates as an exception, so false is
    /// never returned. IsDeleted is not sent.
    /// </summary>
    public bool Save()
    {
      using (SqlCommand classCommand = new SqlCommand())
      {

        classCommand.Connection = CPOSConnection.DBConnection;
        classCommand.CommandType = CommandType.StoredProcedure;
        classCommand.CommandText = "spUpdateClass";
        classCommand.Parameters.Add("@ClassID", SqlDbType.Int).Value = this.ClassID;
        classCommand.Parameters.Add("@ClassCode", SqlDbType.VarChar, 10).Value = this.ClassCode;
        // ClassCode1 is sent as TinyInt, so its value must fit 0 to 255 for the call to succeed.
        classCommand.Parameters.Add("@ClassCode1", SqlDbType.TinyInt).Value = this.ClassCode1;
        classCommand.Parameters.Add("@ClassCode2", SqlDbType.VarChar, 5).Value = this.ClassCode2;
        classCommand.Parameters.Add("@AllowSnackMoney", SqlDbType.Bit).Value = this.AllowSnackMoney;
        classCommand.Parameters.Add("@CanOrder", SqlDbType.Bit).Value = this.CanOrder;
        classCommand.Parameters.Add("@CanPurchOverCounter", SqlDbType.Bit).Value = this.CanPurchOverCounter;
        classCommand.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
        classCommand.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
        // The school-default state is written as NULL, the value every loader reads back as
        // enUseSchoolParking; any other state is sent as a bit.
        if (this.classParkOrders == enParkPreorders.enUseSchoolParking)
        {
          classCommand.Parameters.Add("@ParkPreorders", SqlDbType.Bit).Value = DBNull.Value;
        }
        else
        {
          classCommand.Parameters.Add("@ParkPreorders", SqlDbType.Bit).Value = (this.classParkOrders == enParkPreorders.enParkYes);
        }

        classCommand.ExecuteNonQuery();

        return true;
      }

    }


    /// <summary>
    /// Stamps the class's TransferDT with the database server's current time. The update runs only
    /// when the class defers to the school parking setting; for enParkYes or enParkNo the method
    /// does nothing.
    /// </summary>
    public void SetTransferFlag()
    {
      using (SqlCommand vendorCommand = new SqlCommand())
      {

        vendorCommand.Connection = CPOSConnection.DBConnection;
        vendorCommand.CommandType = CommandType.Text;
        vendorCommand.CommandText = "UPDATE Class SET TransferDT = getdate() WHERE ClassID = " + this.ClassID.ToString();

        if(this.classParkOrders==enParkPreorders.enUseSchoolParking)   // must use default school value.
          vendorCommand.ExecuteNonQuery();
      }
    }

    //*******************************************************************
    // Edits the existing class
    //
    //*******************************************************************
    public bool Edit()
    {
      // Opens frmClassEdit modally on this same instance, so edits made in the form land on this
      // object. Returns true only when the form closes with OK; the using block disposes the form
      // either way.
      bool result = false;
      using (OBVIVAN.frmClassEdit EditClassForm = new OBVIVAN.frmClassEdit(this))
      {
        if (EditClassForm.ShowForm() == DialogResult.OK)
        {
          result = true;
        }
      }
      return result;
    }

    public bool Add()
    {
      // The body matches Edit: both pass this instance to frmClassEdit and return true only on OK.
      bool result = false;
      using (OBVIVAN.frmClassEdit AddClassForm = new OBVIVAN.frmClassEdit(this))
      {
        if (AddClassForm.ShowForm() == DialogResult.OK)
        {
          result = true;
        }
      }
      return result;
    }

    //*******************************************************************
    // Flags Domain Object as deleted in database
    //
    //*******************************************************************
    public bool Delete()
    {
      // Calls spDeleteClass with the ID and operator name. Every exception is logged and turned
      // into a false result, so callers see success or failure but never an exception.
      bool result = false;
      try
      {
        using (SqlCommand classCommand = new SqlCommand())
        {
          classCommand.Connection = CPOSConnection.DBConnection;
          classCommand.CommandType = CommandType.StoredProcedure;
          classCommand.CommandText = "spDeleteClass";
          classCommand.Parameters.Add("@ClassID", SqlDbType.Int).Value = this.ClassID;
          classCommand.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

          classCommand.ExecuteNonQuery();
          result = true;
        }
      }
      catch (Exception ex)
      {
        result = false;
        CLogger.AddErrorLog(ex);
      }
      return result;
    }

    /// <summary>
    /// These numbers match the IntClassParkPreorders mapping, and enUseSchoolParking being 0 makes
    /// it the value of an unset field.
    /// </summary>
    public enum enParkPreorders
    {
      enUseSchoolParking = 0,
      enParkNo = 1,
      enParkYes = 2
    };

  }
}
