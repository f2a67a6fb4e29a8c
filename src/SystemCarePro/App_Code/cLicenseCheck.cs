/*
 * Checks a machine's license status through a SQL Server stored procedure, and registers a license
 * the same way. Each method first reads the motherboard product name and the processor ID through
 * WMI, then opens its own connection. It passes both keys and both hardware IDs to a procedure and
 * returns the string that the procedure writes to its output parameter. Calls share no state.
 * Database failures come back as the literal "ERROR", but WMI exceptions are not caught and reach
 * the caller.
 */
using System;
using System.Management;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
namespace SystemCarePro.App_Code
{
    class cLicenseCheck
    {
        public string CheckLicense(string sProductKey, string sLicenseKey)
        {
            // If WMI returns no baseboard, this stays empty, and the empty string is sent to the
            // procedure.
            string sDeviceId = "";
            ManagementObjectSearcher deviceId = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            ManagementObjectCollection searchProcedure = deviceId.Get();
            foreach (ManagementObject product in searchProcedure)
            {
                sDeviceId = product["Product"].ToString();
                // Only the first instance is used. The processor loop below does the same, so a
                // machine with several CPUs reports only the first one.
                break;
            }
            ManagementObjectSearcher processorId = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
            ManagementObjectCollection searchProcedure1 = processorId.Get();
            string sProcessorId = "";
            foreach (ManagementObject product1 in searchProcedure1)
            {
                sProcessorId = product1["ProcessorId"].ToString();
                break;
            }

            string sResult = "";
            try
            {
                String sQueryString = "Data Source=sqlserver.example;Database=license_db;User Id=<DB_USER>;Password=<DB_PASSWORD>;";
                SqlConnection myConnection = new SqlConnection(sQueryString);
                if (myConnection.State == ConnectionState.Open)
                    myConnection.Close();
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("sp_CheckLicense", myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                // Values are bound by name, so each name here must match a parameter the procedure
                // declares.
                myCommand.Parameters.AddWithValue("@sProductKey", sProductKey);
                myCommand.Parameters.AddWithValue("@sLicenseKey", sLicenseKey);
                myCommand.Parameters.AddWithValue("@sDeviceId", sDeviceId);
                myCommand.Parameters.AddWithValue("@sProcessorId", sProcessorId);
                // Size 100 caps the output text. The procedure writes its verdict here, and it is
                // read back only after ExecuteNonQuery returns.
                myCommand.Parameters.Add("@sResult", SqlDbType.VarChar, 100);
                myCommand.Parameters["@sResult"].Direction = ParameterDirection.Output;
                myCommand.ExecuteNonQuery();
                // If the procedure leaves the output NULL, the value is DBNull and this cast
                // throws InvalidCastException, which the catch turns into ERROR.
                sResult = (string)myCommand.Parameters["@sResult"].Value;
                myConnection.Close();
            }
            catch (Exception)
            {
                // The exception detail is dropped, so callers can spot a failure only by comparing
                // the result with this string.
                return ("ERROR");
            }
            return sResult;
        }
        public string InsertLicense(string sProductKey, string sLicenseKey)
        {
            // Fixed coordinate strings, passed unchanged to the insert procedure on every call.
            string Latitude = "1234.1234";
            string Longitude = "1234.5678";
            string sDeviceId = "";
            ManagementObjectSearcher deviceId = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            ManagementObjectCollection searchProcedure = deviceId.Get();
            foreach (ManagementObject product in searchProcedure)
            {
                sDeviceId = product["Product"].ToString();
                break;
            }
            ManagementObjectSearcher processorId = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
            ManagementObjectCollection searchProcedure1 = processorId.Get();
            string sProcessorId = "";
            foreach (ManagementObject product1 in searchProcedure1)
            {
                sProcessorId = product1["ProcessorId"].ToString();
                break;
            }

            string sResult = "";
            try
            {
                String sQueryString = "Data Source=sqlserver.example;Database=license_db;User Id=<DB_USER>;Password=<DB_PASSWORD>;";
                SqlConnection myConnection = new SqlConnection(sQueryString);
                if (myConnection.State == ConnectionState.Open)
                    myConnection.Close();
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("sp_InsertLicense", myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@sProductKey", sProductKey);
                myCommand.Parameters.AddWithValue("@sLicenseKey", sLicenseKey);
                myCommand.Parameters.AddWithValue("@sDeviceId", sDeviceId);
                myCommand.Parameters.AddWithValue("@sProcessorId", sProcessorId);
                // These names are sent exactly as spelled here and must match the procedure's
                // parameters.
                myCommand.Parameters.AddWithValue("@nLatituted", Latitude);
                myCommand.Parameters.AddWithValue("@nLongitutde", Longitude);
                myCommand.Parameters.Add("@sResult", SqlDbType.VarChar, 100);
                myCommand.Parameters["@sResult"].Direction = ParameterDirection.Output;
                myCommand.ExecuteNonQuery();
                // Output handling matches CheckLicense: a NULL result becomes ERROR because the
                // cast fails.
                sResult = (string)myCommand.Parameters["@sResult"].Value;
                myConnection.Close();
            }
            catch (Exception)
            {
                return ("ERROR");
            }
            return sResult;
        }
    }
}
