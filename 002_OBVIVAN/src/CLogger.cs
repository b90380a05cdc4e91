/*
 * Writes timestamped lines to a log file and also sends each message to Application Insights when
 * its fixed severity reaches a configured threshold. All state is static: building a CLogger sets
 * the directory (creating it if needed) and the file name, opens the writer, and only then stores
 * the threshold. The static Add* methods write to the file only once a writer has been opened.
 * Each one writes the file line first and then checks the threshold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;

namespace OBVIVAN
{
  public sealed class CLogger
  {
    public CLogger(string sLogDir, string sLogFile, SeverityLevel appInsightsSeverityLevelThreshold)
    {
      if (!string.IsNullOrEmpty(sLogDir))
      {
        LogDirectory = sLogDir;
      }
      else
      {
        throw new Exception("Valid Log Directory was not supplied");
      }
      if (!string.IsNullOrEmpty(sLogFile))
      {
        _sLogFileName = sLogFile;
      }
      else
      {
        throw new Exception("Valid Log File Name was not supplied");
      }

      // StartLogFile opens LogFilePath, which is built from the directory and file name assigned
      // just above, so both must be set first; any failure is rethrown with the original as inner
      // exception.
      try
      {
        StartLogFile();
      }
      catch (Exception e)
      {
        throw new Exception("Could not start log file.", e);
      }

      // Stored after the file opens; until then the field holds SeverityLevel's zero value,
      // Verbose, so errors logged during startup pass every threshold check.
      _appInsightsSeverityLevelThreshold = appInsightsSeverityLevelThreshold;
    }

    #region "Properties"

    public static string LogDirectory
    {
      get { return _sLogDirectory; }
      // If creating the directory fails, the previous value is kept, a dialog is shown and the
      // error is logged; no exception reaches the caller.
      set
      {
        if (Directory.Exists(value))
        {
          _sLogDirectory = value;
        }
        else
        {
          try
          {
            Directory.CreateDirectory(value);
            _sLogDirectory = value;
          }
          catch (Exception ex)
          {
            CPOSConfig.MessageBox("Could not create the logging directory\r" + ex.Message, DynaWindowButtons.Ok,
                                  DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
            // Before a writer is open, WriteToFile drops this line, so the error can only reach
            // telemetry.
            AddErrorLog(ex);
          }
        }
      }
    }

    public static string LogFileName
    {
      get { return _sLogFilePath; }
      set { _sLogFilePath = value; }
    }

    public static string LogFilePath
    {
      get { return _sLogDirectory + "\\" + _sLogFileName; }
    }

    #endregion

    private static void StartLogFile()
    {
      // An existing file is appended to, so entries from earlier runs are kept.
      if (File.Exists(LogFilePath))
      {
        try
        {
          _logWriter = File.AppendText(LogFilePath);
        }
        catch (IOException ex)
        {
          MessageBox.Show(ex.Message);
          AddErrorLog(ex);
        }
      }
      else
      {
        _logWriter = File.CreateText(LogFilePath);
      }
      // Every WriteLine goes to disk at once instead of waiting in a buffer.
      _logWriter.AutoFlush = true;
    }

    public static void AddLog(string sLogText)
    {
      WriteToFile(sLogText);

      // SeverityLevel rises Verbose, Information, Warning, Error, Critical; with a Warning
      // threshold, Information falls below it and this text goes only to the file.
      if (_appInsightsLogger != null && SeverityLevel.Information >= _appInsightsSeverityLevelThreshold)
      {
        _appInsightsLogger.TrackTrace(sLogText, SeverityLevel.Information);
      }
    }

    public static void AddErrorLog(string message)
    {
      WriteToFile(message);

      if (_appInsightsLogger != null && SeverityLevel.Error >= _appInsightsSeverityLevelThreshold)
      {
        _appInsightsLogger.TrackTrace(message, SeverityLevel.Error);
      }
    }

    public static void AddErrorLog(Exception ex)
    {
      WriteToFile(ex.ToString());

      if (_appInsightsLogger != null && SeverityLevel.Error >= _appInsightsSeverityLevelThreshold)
      {
        _appInsightsLogger.TrackException(ex);
      }
    }

    public static void AddErrorLog(string message, Exception ex)
    {
      WriteToFile(message);
      // The file gets two lines, but telemetry gets one exception record with the message attached
      // under the Message property.
      WriteToFile(ex.ToString());

      if (_appInsightsLogger != null && SeverityLevel.Error >= _appInsightsSeverityLevelThreshold)
      {
        _appInsightsLogger.TrackException(ex, new Dictionary<string, string>
        {
          {
            "Message", message
          }
        });
      }
    }
    
    public static void AddWarningLog(string message)
    {
      WriteToFile(message);

      if (_appInsightsLogger != null && SeverityLevel.Warning >= _appInsightsSeverityLevelThreshold)
      {
        _appInsightsLogger.TrackTrace(message, SeverityLevel.Warning);
      }
    }

    private static void WriteToFile(string message)
    {
      if (_logWriter != null)
      {
        // Prefixes the current local time in the culture's general (G) format and ':-- '; with no
        // writer the message is dropped.
        _logWriter.WriteLine($"{DateTime.Now:G}:-- " + message);
      }
    }

    private static string _sLogDirectory; // Logging Directory path
    private static string _sLogFileName;
    private static string _sLogFilePath; //current file name
    private static StreamWriter _logWriter;
    private static TelemetryClient _appInsightsLogger = new TelemetryClient();
    private static SeverityLevel _appInsightsSeverityLevelThreshold;
  }
}
