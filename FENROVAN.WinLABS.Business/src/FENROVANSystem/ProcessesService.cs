using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem
{
    /// <summary>
    /// Keeps a list of processes and runs them as one job. The rule of this class is that every
    /// validation process runs before any fixed process: a fixed process (AddProcess) added ahead
    /// of a validation is moved behind the last validation, while validations and non-fixed
    /// processes keep the place they were added in. The first process or validation that fails
    /// ends the run, and nothing after it runs.
    /// </summary>
    public class ProcessesService<TParam> : IProcessesService<TParam>
    {
        private readonly List<Process> _processes = new List<Process>();

        public void AddProcess(Func<BaseResponse> processToExecute, string description = null)
        {
            AddProcess(p => processToExecute(), description);
        }

        public void AddProcess(Func<TParam, BaseResponse> processToExecute, string description = null)
        {
            _processes.Add(new Process(processToExecute, description, ProcessKind.Fixed));
        }

        public void AddNonFixedProcess(Func<BaseResponse> processToExecute, string description = null)
        {
            _processes.Add(new Process(p => processToExecute(), description, ProcessKind.NonFixed));
        }

        public void AddValidationProcess(Func<TParam, ValidationResponse> processToExecute, string description = null)
        {
            _processes.Add(new Process(p => processToExecute(p), description, ProcessKind.Validation));
        }

        public void AddValidationProcess(Func<ValidationResponse> processToExecute, string description = null)
        {
            AddValidationProcess(p => processToExecute(), description);
        }

        public BaseResponse Execute(TParam param)
        {
            return Execute(param, null);
        }

        /// <summary>
        /// onProgress hears before each process runs (its number, the total and its description)
        /// and once more when all have run.
        /// </summary>
        public BaseResponse Execute(TParam param, Action<ProgressInfo> onProgress)
        {
            var response = new BaseResponse();
            var processes = GetExecutionOrder();

            for (int index = 0; index < processes.Count; index++)
            {
                var process = processes[index];
                if (onProgress != null)
                {
                    onProgress(new ProgressInfo(index, processes.Count, process.Description));
                }

                var processResponse = process.Execute(param);
                if (processResponse != null)
                {
                    response.AddResponse(processResponse);
                }

                if (!response.IsSuccessful)
                {
                    return response;
                }
            }

            if (onProgress != null)
            {
                onProgress(new ProgressInfo(processes.Count, processes.Count, null));
            }

            return response;
        }

        private List<Process> GetExecutionOrder()
        {
            int lastValidation = _processes.FindLastIndex(p => p.Kind == ProcessKind.Validation);

            var beforeLastValidation = _processes.Take(lastValidation + 1).ToList();
            var order = beforeLastValidation.Where(p => p.Kind != ProcessKind.Fixed).ToList();
            order.AddRange(beforeLastValidation.Where(p => p.Kind == ProcessKind.Fixed));
            order.AddRange(_processes.Skip(lastValidation + 1));
            return order;
        }

        private enum ProcessKind
        {
            Fixed,
            NonFixed,
            Validation
        }

        private class Process
        {
            private readonly Func<TParam, BaseResponse> _execute;

            public Process(Func<TParam, BaseResponse> execute, string description, ProcessKind kind)
            {
                _execute = execute;
                Description = description;
                Kind = kind;
            }

            public string Description { get; private set; }

            public ProcessKind Kind { get; private set; }

            public BaseResponse Execute(TParam param)
            {
                return _execute(param);
            }
        }
    }
}
