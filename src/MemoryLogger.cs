/*
 * Captures log4net output in memory by attaching a memory appender to the root of the default
 * repository. The collected messages can be read back as a list or as one text block until Close
 * detaches the appender.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorlaTec
{
  public class MemoryLogger
  {
    log4net.Appender.MemoryAppender memoryAppender;
    log4net.Repository.Hierarchy.Hierarchy repository;

    public MemoryLogger()
    {
      memoryAppender = new log4net.Appender.MemoryAppender();
      repository = (log4net.Repository.Hierarchy.Hierarchy) log4net.LogManager.GetRepository();
      repository.Root.AddAppender(memoryAppender);
      // Marking the repository configured and then activating the appender lets loggers write
      // through the root into this appender.
      repository.Configured = true;
      memoryAppender.ActivateOptions();
    }

    public List<string> GetEvents()
    {
      return memoryAppender.GetEvents().Select(le => le.RenderedMessage).ToList();
    }

    public string GetLog()
    {
      return string.Join(Environment.NewLine, GetEvents());
    }

    /// <summary>
    /// Detaches the appender from the root logger and closes it.
    /// </summary>
    public void Close()
    {
      repository.Root.RemoveAppender(memoryAppender);
      memoryAppender.Close();
    }
  }
}
