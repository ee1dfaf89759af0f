using System;
using System.Collections.Generic;
using System.Linq;
using SelviVex.Model;
using SelviVex.Diagnostics;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Models {
	/// <summary>
	/// Serves variable settings for in-memory series, delegating to a parent manager when one
	/// exists and otherwise treating each path as its own id.
	/// </summary>
	public class MemorySeriesVarsManager : IVarsManager {
		private IVarsManager _parentVarsManager;
		private String[] _varPaths;

		public MemorySeriesVarsManager(String[] varPaths) : this(varPaths, null) {}

		public MemorySeriesVarsManager(String[] varPaths, IVarsManager parentVarsManager) {
			this._varPaths = varPaths;
			this._parentVarsManager = parentVarsManager;
		}

		public VarConfig this[String varId] {
			get {
				if (_parentVarsManager != null) {
					return _parentVarsManager[varId];
				} else {
					return new VarConfig(varId);
				}
			}
		}

		public VarConfig[] GetVarsConfig() {
			List<VarConfig> result = new List<VarConfig>();
			List<String> addedVarId = new List<string>();

			foreach (String varPath in _varPaths) {
				if (_parentVarsManager != null) {
					// Ids already added are skipped so two paths mapping to one variable yield a
					// single config; paths the parent does not know get a plain config per path.
					if (_parentVarsManager.VarExists(_parentVarsManager.PathToVarId(varPath))) {
						string varId = _parentVarsManager.PathToVarId(varPath);

						if (!String.IsNullOrEmpty(varId) && !addedVarId.Contains(varId)) {
							result.Add(_parentVarsManager[varId]);
							addedVarId.Add(varId);
						}
					} else {
						result.Add(new VarConfig(varPath));
					}
				} else {
					result.Add(new VarConfig(varPath));
				}
			}

			return result.ToArray();
		}

		public String[] GetVarNameAndPath(String variableId) {
			if (_parentVarsManager != null) {
				String[] result = _parentVarsManager.GetVarNameAndPath(variableId);
				Boolean controlSerieType = false;

				// Index 0 of the parent's result is the name; the path entries are compared from
				// index 1 onward.
				for (int itVarPath = 0; itVarPath < _varPaths.Length; itVarPath++) {
					for (int itResult = 1; itResult < result.Length; itResult++) {
						if (_varPaths[itVarPath] == result[itResult]) {
							controlSerieType = true;
							break;
						}
					}

					if (controlSerieType) {
						break;
					}
				}

				// Se o id final da serie for "_Old", significa que esta serie faz parte de um trend de alarmes
				// e portanto não possui as configurações de variavel. Nesse caso jogamos _Old fora para conseguir
				// recuperar o nome da variavel do arquivo de configuração
				if (!controlSerieType && variableId.EndsWith("_Old")) {
					result = _parentVarsManager.GetVarNameAndPath(variableId.Replace("_Old", string.Empty));
				}

				return result;
			} else {
				// Without a parent the id serves as both name and path.
				return new String[2] { variableId, variableId };
			}
		}

		public String GetVarName(String variableId) {
			String result = variableId;

			if (_parentVarsManager != null) {
				result = _parentVarsManager.GetVarName(variableId);
			}

			if (!String.IsNullOrEmpty(result)) {
				return result;
			} else {
				// Geralmente esse caso acontece quando vamos abrir o trend de alarmes, e o nome do alarme faz
				// parte do nome da série, o que não possui nenhuma configuração de variavel. Aí nesse caso devemos
				// apenas retirar os caracteres reservados da string pra que ela se torne um nome de variavel válido
				return VarsManager.GetUserPathName(variableId);
			}
		}

		public String PathToVarId(String path) {
			if (_parentVarsManager != null) {
				return _parentVarsManager.PathToVarId(path);
			} else {
				return path;
			}
		}

		public void SetValues(String id, float min, float max, float span, String format) {
			if (_parentVarsManager != null) {
				_parentVarsManager.SetValues(id, min, max, span, format);
			}
		}

		public Boolean VarExists(String varId) {
			// Ids joined with ';' are checked element by element from index 1; with a parent every
			// element must exist there or be a series held here, and without one only the first
			// checked element decides.
			if (varId.Contains(";")) {
				String[] elements = varId.Split(';');

				for (int itVar = 1; itVar < elements.Length; itVar++) {
					if (_parentVarsManager != null) {

						if (!_parentVarsManager.VarExists(elements[itVar]) && !_varPaths.Contains(elements[itVar])) {
							return false;
						}
					} else {
						return _varPaths.Contains(elements[itVar]);
					}
				}

				return true;
			}

			if (_parentVarsManager != null) {
				return _parentVarsManager.VarExists(varId);
			} else {
				return _varPaths.Contains(varId);
			}
		}

		public void AddVarConfig(string varId) {
			// The add, remove and set methods do nothing when there is no parent manager.
			if (_parentVarsManager != null) {
				_parentVarsManager.AddVarConfig(varId);
			}
		}

		public void AddVarConfig(string id, float min, float max, float span, string format) {
			if (_parentVarsManager != null) {
				_parentVarsManager.AddVarConfig(id, min, max, span, format);
			}
		}

		public void RemoveVarConfig(string varId) {
			if (_parentVarsManager != null) {
				_parentVarsManager.RemoveVarConfig(varId);
			}
		}
	}
}
