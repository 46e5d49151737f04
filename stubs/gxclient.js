// Stands in for the runtime library's client script that the generated page (pccreacioncorredor.aspx) calls.
// Only the members the pages' HTML calls: gx.evt.*, gx.fn.*, gx.popup.*, gx.num.valid_integer, gx.date.valid_date.
var gx = (function () {
  'use strict';
  var meta = {}, target = null, seen = new WeakMap(), grids = {}, pending = {};
  var byName = function (n) { return Array.prototype.slice.call(document.getElementsByName(n)); };
  var $ = function (n) { return document.getElementById(n) || byName(n)[0]; };
  var form = function () { return document.getElementById('MAINFORM') || document.forms[0]; };
  var esc = function (s) { return String(s == null ? '' : s).replace(/&/g, '&amp;').replace(/"/g, '&quot;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); };
  var val = function (e) { return e.type === 'checkbox' ? String(e.checked) : e.value; };
  var pad = function (n) { return ('000' + n).slice(-4); };
  var off = function (c) { return String(c.enabled) === '0'; };
  function page() { var f = form(), a = f && f.getAttribute('action'); return (a || location.pathname).split('?')[0]; }

  // ---- values ----
  function all(n) { var l = byName(n), e = document.getElementById(n); if (e && l.indexOf(e) < 0) l.push(e); return l; }
  function setVal(n, v) {
    all(n).forEach(function (e) {
      if (e.type === 'checkbox') e.checked = String(v) === (e.getAttribute('data-cv') || 'true');
      else e.value = v;
      if (e === document.activeElement) seen.set(e, val(e));
    });
  }
  function setHidden(n, v) {
    var l = byName(n);
    if (!l.length) { var h = document.createElement('input'); h.type = 'hidden'; h.name = h.id = n; form().appendChild(h); l = [h]; }
    l.forEach(function (e) { e.value = v; });
  }
  function setEnabled(e, on) {
    if (e.tagName === 'INPUT' && /^(text|number|email|date|password|)$/.test(e.type) || e.tagName === 'TEXTAREA') { e.readOnly = !on; return; }
    e.disabled = !on;
    if (e.tagName === 'SELECT') {           // a disabled select posts nothing: keep a hidden twin
      var t = e.nextElementSibling, has = t && t.getAttribute('data-twin') === e.name;
      if (!on && !has) e.insertAdjacentHTML('afterend', '<input type="hidden" data-twin="' + esc(e.name) + '" name="' + esc(e.name) + '" value="' + esc(e.value) + '">');
      if (on && has) t.remove();
    }
  }

  // ---- grids ----
  function ctl(c) {
    var n = esc(c.name), t = c.tags || '';
    if (c.type === 'checkbox') {
      var cv = c.checkedValue || 'true', on = String(c.value) === cv;
      return '<input type="checkbox" id="' + n + '" data-cv="' + esc(cv) + '"' + (on ? ' checked' : '') + (off(c) ? ' disabled' : '') + ' ' + t + '>' +
        '<input type="hidden" name="' + n + '" value="' + (on ? esc(cv) : 'false') + '">';
    }
    if (c.type === 'combobox') {
      var v = String(c.value == null ? '' : c.value).trim();
      var it = (c.items || []).slice();
      if (v && !it.some(function (i) { return String(i[0]).trim() === v; })) it.push([v, v]);   // show a posted value the list lacks
      var o = it.map(function (i) { return '<option value="' + esc(i[0]) + '"' + (String(i[0]).trim() === v ? ' selected' : '') + '>' + esc(i[1]) + '</option>'; }).join('');
      return '<select name="' + n + '" id="' + n + '"' + (off(c) ? ' disabled' : '') + ' ' + t + '>' + o + '</select>' +
        (off(c) ? '<input type="hidden" data-twin="' + n + '" name="' + n + '" value="' + esc(v) + '">' : '');
    }
    var x = c.formatted != null && String(c.formatted).trim() !== '' ? c.formatted : c.value;
    return '<input type="text" name="' + n + '" id="' + n + '" value="' + esc(x) + '"' + (c.maxLength > 0 ? ' maxlength="' + c.maxLength + '"' : '') +
      (c.maxLength > 0 ? ' size="' + Math.min(c.maxLength, 30) + '"' : '') + (c.align ? ' style="text-align:' + esc(c.align) + '"' : '') +
      (off(c) ? ' readonly class="gx-ro"' : '') + ' ' + t + '>';
  }
  function rowHtml(r) {
    var h = r.Hidden || {}, hid = Object.keys(h).map(function (k) { return '<input type="hidden" name="' + esc(k) + '" id="' + esc(k) + '" value="' + esc(h[k]) + '">'; }).join('');
    var del = Object.keys(h).some(function (k) { return /^nRcdDeleted_/.test(k) && String(h[k]) === '1'; });
    return '<tr' + (del ? ' style="display:none"' : '') + '>' + (r.Props || []).map(function (c) { return '<td>' + ctl(c) + '</td>'; }).join('') +
      '<td>' + hid + '<button type="button" class="gx-del" title="Eliminar fila">x</button></td></tr>';
  }
  function gridNo(name, o) {                 // the grid number is the last argument of the rows' onfocus calls
    var m = JSON.stringify(o.Rows || []).match(/gx\.evt\.onfocus\([^)]*?,(\d+)\)/);
    return m ? m[1] : null;
  }
  function count(name) {
    var g = grids[name]; if (!g || !g.no) return;
    setHidden('nRC_GXsfl_' + g.no, g.div.querySelectorAll('tbody tr').length);
  }
  function draw(name, o) {
    var g = grids[name] || (grids[name] = { div: document.getElementById(name + 'ContainerDiv') });
    if (!g.div) return;
    g.titles = o.Titles || g.titles || [];
    g.no = gridNo(name, o) || g.no;
    g.div.innerHTML = '<table class="' + esc(o.Class || 'Grid') + '" data-grid="' + esc(name) + '"><thead><tr>' +
      g.titles.map(function (t) { return '<th>' + esc(t) + '</th>'; }).join('') + '<th></th></tr></thead><tbody>' +
      (o.Rows || []).map(rowHtml).join('') + '</tbody></table>';
    count(name);
  }
  function append(name, o) {
    var g = grids[name]; if (!g) return draw(name, o);
    var tb = g.div.querySelector('tbody');
    (o.Rows || []).forEach(function (r) {
      var c = (r.Props || [])[0];
      if (c && document.getElementById(c.name)) return;   // already drawn
      tb.insertAdjacentHTML('beforeend', rowHtml(r));
    });
    count(name);
  }
  function newRow(tr) {
    var t = tr.closest('table'), name = t && t.getAttribute('data-grid');
    var vis = Array.prototype.filter.call(t.tBodies[0].rows, function (r) { return r.style.display !== 'none'; });
    if (!name || pending[name] || tr !== vis[vis.length - 1]) return;
    var n = t.tBodies[0].rows.length, m = $('vMODE');
    pending[name] = 1;
    post('gxajaxNewRow_' + name + ',' + n + ',' + n + ',' + pad(n + 1) + ',' + encodeURIComponent(m ? m.value : ''))
      .then(function (a) { if (a && a.grids && a.grids[name]) append(name, a.grids[name]); })
      .then(function () { delete pending[name]; }, function () { delete pending[name]; });
  }

  // ---- ajax ----
  function post(q) {
    var body = new URLSearchParams(new FormData(form())), sent = {}, act = document.activeElement;
    body.forEach(function (v, k) { sent[k] = v; });
    return fetch(page() + '?' + q, { method: 'POST', credentials: 'same-origin', headers: { 'Content-Type': 'application/x-www-form-urlencoded' }, body: body })
      .then(function (r) { return r.text().then(function (t) { try { return JSON.parse(t); } catch (e) { msgs([{ text: 'Error ' + r.status + ' (' + q.split(',')[0] + ')', type: 1 }]); return null; } }); })
      .then(function (a) { if (a) { a.sent = sent; a.act = act; } return a; });
  }
  function msgs(l) {
    var d = document.getElementById('gxErrorViewer');
    if (!d) { d = document.createElement('div'); d.id = 'gxErrorViewer'; form().insertBefore(d, form().firstChild); }
    d.innerHTML = (l || []).map(function (m) { return '<div class="gx-message gx-message-type-' + esc(m.type) + '" data-att="' + esc(m.att) + '">' + esc(m.text) + '</div>'; }).join('');
  }
  function apply(a) {
    if (!a) return;
    var k;
    for (k in a.values || {}) {              // a field the user changed while the call ran keeps the user's value
      var e = byName(k)[0];
      if (!(a.sent && k in a.sent && e && e.value !== a.sent[k])) setVal(k, a.values[k]);
    }
    (a.props || []).forEach(function (p) { if (p.prop === 'Enabled') all(p.ctrl).forEach(function (e) { if (e.type !== 'hidden') setEnabled(e, String(p.value) !== '0'); }); });
    for (k in a.hidden || {}) if (!/ContainerDataV?$/.test(k)) setHidden(k, a.hidden[k]);
    for (k in a.grids || {}) draw(k, a.grids[k]);
    msgs(a.messages);
    var f = a.focus && $(a.focus), c = document.activeElement;   // only when the user has not moved on meanwhile
    if (f && f.focus && (c === a.act || c === document.body || !c || !c.isConnected)) f.focus();
  }

  // ---- start ----
  document.addEventListener('DOMContentLoaded', function () {
    var s = document.createElement('style');
    s.textContent = '.gx-invalid{background:#fdd;outline:1px solid #c00}.gx-message-type-1{color:#c00}.gx-ro{background:#eee}.gx-del{padding:0 .4em}';
    document.head.appendChild(s);
    document.querySelectorAll('input[name$="ContainerData"]').forEach(function (h) {
      var o; try { o = JSON.parse(h.value); } catch (e) { return; }
      draw(o.GridName || h.name.slice(0, -13), o);
    });
    document.querySelectorAll('input[name$="ContainerData"],input[name$="ContainerDataV"]').forEach(function (h) { h.disabled = true; });  // drawn: not posted back
    document.addEventListener('focusin', function (e) { if (!seen.has(e.target)) seen.set(e.target, val(e.target)); });
    document.addEventListener('click', function (e) {
      if (!e.target.classList || !e.target.classList.contains('gx-del')) return;
      var tr = e.target.closest('tr');
      tr.querySelectorAll('input[type=hidden]').forEach(function (h) { if (/^nRcdDeleted_\d+_\d{4}$/.test(h.name)) h.value = '1'; });
      tr.style.display = 'none';
    });
    var grow = function (e) { var tr = e.target.closest && e.target.closest('tr'); if (tr && tr.closest('[data-grid]')) newRow(tr); };
    document.addEventListener('input', grow);
    document.addEventListener('change', grow);
  });

  function flag(e, ok, t) { e.classList.toggle('gx-invalid', !ok); e.title = ok ? '' : t; return ok; }
  function dateOk(s) {
    s = s.trim();
    if (!s || !/[1-9]/.test(s)) return true;                       // empty or an all-zero mask
    var m = s.match(/^(\d{1,2})\/(\d{1,2})\/(\d{2}|\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:\.\d{1,3})?)?)?$/);
    if (!m) return false;
    var y = +m[3] < 100 ? 2000 + +m[3] : +m[3], d = new Date(2000, +m[2] - 1, +m[1]);
    d.setFullYear(y);
    return d.getMonth() === +m[2] - 1 && d.getDate() === +m[1] && (m[4] == null || +m[4] < 24 && +m[5] < 60 && (m[6] == null || +m[6] < 60));
  }

  return {
    evt: {
      setMetadata: function (o) { meta = o || {}; },
      onfocus: function (el) { seen.set(el, val(el)); },
      onchange: function (el) {
        var c = el.getAttribute('data-gxoch1');
        if (c) { try { new Function(c).call(el); } catch (e) { console.error(e); } }
      },
      onblur: function (el) {
        var n = (el.name || el.id || '').replace(/_\d{4}$/, '').toUpperCase(), ev = 'VALID_' + n, v = val(el);
        if (seen.has(el) && seen.get(el) === v) return;
        seen.set(el, v);
        if (meta[ev]) return post('gxajaxEvt,' + ev).then(apply);
      },
      execEvt: function (name) {
        name = String(name || '').replace(/\.$/, '');
        if (name === 'CANCEL') { location.assign(location.pathname + location.search); return; }
        var f = form(), h = byName('_EventName')[0];
        if (!h) { h = document.createElement('input'); h.type = 'hidden'; h.name = h.id = '_EventName'; f.appendChild(h); }
        h.value = name;
        f.submit();
      }
    },
    fn: {
      setControlValue: function (n, v) { setVal(n, v); },
      checkboxClick: function (n, el, cv, uv) {
        var nm = el.name || el.id;
        if (el.name) el.value = cv;
        byName(nm).forEach(function (h) { if (h !== el && h.type === 'hidden') h.value = el.checked ? cv : uv; });
      }
    },
    popup: {                                 // a selection list in a pop-up returns its pick to the control that opened it
      open: function (url, ctrl) { target = ctrl; window.open(url, 'gxselect', 'width=640,height=480'); },
      select: function (v) { if (window.opener && window.opener.gx) window.opener.gx.popup.pick(v); window.close(); },
      pick: function (v) { var e = $(target); if (e) { e.value = v; seen.delete(e); gx.evt.onblur(e); } }
    },
    num: { valid_integer: function (el) { return flag(el, /^\s*-?\d*\s*$/.test(el.value), 'Número entero no válido'); } },
    date: { valid_date: function (el) { return flag(el, dateOk(el.value), 'Fecha no válida (dd/mm/aa hh:mm:ss)'); } }
  };
})();
