using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem
{
    /// <summary>
    /// Represents a processes service that can manage a list of processes including adding a process and executing the processes
    /// </summary>
    public interface IProcessesService<TParam>
    {
        /// <summary>
        /// Adds a process to execute
        /// </summary>
        /// <param name="processToExecute">The action to execute</param>
        /// <param name="description">A user friendly description of the process</param>
        void AddProcess(Func<BaseResponse> processToExecute, string description = null);

        /// <summary>
        /// Adds a process to execute. This process will be allowed to be reordered 
        /// based upon the specific validation rules of this class
        /// </summary>
        /// <param name="processToExecute">The action to execute</param>
        /// <param name="description">A user friendly description of the process</param>
        void AddProcess(Func<TParam, BaseResponse> processToExecute, string description = null);
       
        /// <summary>
        /// Adds a process to execute. This process will not be re-ordered regardless 
        /// of the specific validation rules of this class.
        /// However, it can be reordered based upon the specific rules of the required process here.
        /// </summary>
        /// <param name="processToExecute">The action to execute</param>
        /// <param name="description">A user friendly description of the process</param>
        void AddNonFixedProcess(Func<BaseResponse> processToExecute, string description = null);

        /// <summary>
        /// A validation step, which returns a ValidationResponse instead of a plain BaseResponse.
        /// It can be registered with or without access to the TParam passed to Execute.
        /// </summary>
        void AddValidationProcess(Func<TParam, Responses.ValidationResponse> processToExecute, string description = null);

        void AddValidationProcess(Func<Responses.ValidationResponse> processToExecute, string description = null);

        /// <summary>
        /// Executes all the processes added based upon the vlidation that is enforced in this class
        /// </summary>
        /// <param name="param">The param of this service that will be used in some of the added processes</param>
        BaseResponse Execute(TParam param);

        /// <summary>
        /// Executes all the processes added based upon the vlidation that is enforced in this class
        /// </summary>
        /// <param name="param">The param of this service that will be used in some of the added processes</param>
        /// <param name="onProgress">Fires events for whenever progress is made in this service</param>
        BaseResponse Execute(TParam param, Action<ProgressInfo> onProgress);

    }
}
