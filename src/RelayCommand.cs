using System;
using System.Windows.Input;

namespace App
{
    /// <summary>
    /// Runs the handler it is given; every command can always run.
    /// </summary>
    public sealed class RelayCommand : ICommand
    {
        private readonly Action<object> execute;

        public RelayCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => execute(parameter);
    }
}
