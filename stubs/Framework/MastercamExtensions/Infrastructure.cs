// Stand-in for MastercamExtensions.Infrastructure (the host's framework, not to be had here): its shell helper and command.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace MastercamExtensions.Infrastructure
{
    public static class ShellHelper
    {
        public static void InjectResourceForApplicationNameWithVersion(string applicationName)
        {
            Application.Current.Resources["ApplicationName"] = applicationName + " " + Assembly.GetEntryAssembly().GetName().Version;
        }
    }
}

namespace MastercamExtensions.Infrastructure.Commands
{
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public DelegateCommand(Action execute) : this(execute, () => true)
        {
        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return this.canExecute();
        }

        public void Execute(object parameter)
        {
            this.execute();
        }
    }
}
