// Part of the shell program stand-in: messages go to the error stream instead of a window.
using System;
using System.Windows;
using QualeRa.Infrastructure.Services;

namespace CodeExpert.Shell
{
    internal class ConsoleMessageBoxService : IMessageBoxService
    {
        public MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Console.Error.WriteLine("{0}: {1}", caption, messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}
