// Stand-in for OpenVinoSharp (Core, CompiledModel, InferRequest, Tensor, Shape, OvType,
// ElementType). Tensors are plain host buffers; there is no OpenVINO runtime and no inference
// device here: Core finds no device, so no model is ever compiled and no request ever runs.
using System;
using System.Collections.Generic;

namespace OpenVinoSharp
{
    public enum ElementType
    {
        F16,
        F32,
    }

    public class OvType
    {
        public ElementType Type { get; }

        public OvType(ElementType type)
        {
            Type = type;
        }
    }

    public class Shape
    {
        public int[] Dimensions { get; }

        public Shape(int[] dims)
        {
            Dimensions = dims;
        }
    }

    /// <summary>A host tensor: its element type, shape and raw bytes.</summary>
    public class Tensor
    {
        public OvType ElementType { get; }
        public Shape Shape { get; }
        public byte[] data { get; set; }

        public Tensor(OvType type, Shape shape)
        {
            ElementType = type;
            Shape = shape;
        }
    }

    public class Core
    {
        /// <summary>No inference device is present.</summary>
        public List<string> get_available_devices() => new List<string>();

        public CompiledModel compile_model(string modelPath, string deviceName) =>
            throw new InvalidOperationException("No OpenVINO device '" + deviceName + "' is available in this build.");
    }

    /// <summary>A model compiled for a device; never made here (see Core).</summary>
    public class CompiledModel
    {
        private CompiledModel()
        {
        }

        public InferRequest create_infer_request() => new InferRequest();
    }

    public class InferRequest
    {
        internal InferRequest()
        {
        }

        private static Exception NoDevice() => new InvalidOperationException("No OpenVINO device is available in this build.");

        public void set_input_tensor(Tensor tensor) => throw NoDevice();

        public void start_async() => throw NoDevice();

        public void wait() => throw NoDevice();
    }
}
